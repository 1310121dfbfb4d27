public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Gives each known type its key: the number that Serialize and Deserialize switch on. Any other
  /// type has no key here.
  /// </summary>
  protected override int GetKeyImpl(global::System.Type value)
  {
    // Matching is by exact type, so a subclass of any listed type gets -1; for example
    // typeof(SerializableVector3) yields 2, which Serialize and Deserialize then route to the
    // vector Write and Read.
    if (value == typeof (global::DataModel.ModifierType))
      return 0;
    if (value == typeof (global::DataModel.PB_MeshAction))
      return 1;
    if (value == typeof (global::DataModel.SerializableVector3))
      return 2;
    // The string-keyed pair holding surface data is a separate closed generic type from the
    // surface data itself, so the pair gets key 3 and the data gets key 4.
    if (value == typeof (global::System.Collections.Generic.KeyValuePair<string, global::DataModel.SerializableSurfaceData>))
      return 3;
    if (value == typeof (global::DataModel.SerializableSurfaceData))
      return 4;
    if (value == typeof (global::DataModel.DataModelUndoRedoState))
      return 5;
    if (value == typeof (global::DataModel.UndoRedoType))
      return 6;
    // -1 marks a type this model cannot handle.
    return -1;
  }

  protected override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter dest)
  {
    // Each case casts the boxed value back to the type that owns the key; a key with no case
    // writes nothing.
    switch (key)
    {
      case 0:
        global::DataModelSerializer.Write((global::DataModel.ModifierType) value, dest);
        break;
      case 1:
        global::DataModelSerializer.Write((global::DataModel.PB_MeshAction) value, dest);
        break;
      case 2:
        global::DataModelSerializer.Write((global::DataModel.SerializableVector3) value, dest);
        break;
      case 3:
        global::DataModelSerializer.Write((global::System.Collections.Generic.KeyValuePair<string, global::DataModel.SerializableSurfaceData>) value, dest);
        break;
      case 4:
        global::DataModelSerializer.Write((global::DataModel.SerializableSurfaceData) value, dest);
        break;
      case 5:
        global::DataModelSerializer.Write((global::DataModel.DataModelUndoRedoState) value, dest);
        break;
      case 6:
        global::DataModelSerializer.Write((global::DataModel.UndoRedoType) value, dest);
        break;
    }
  }

  /// <summary>
  /// A value type that arrives as null is read into its default.
  /// </summary>
  protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader source)
  {
    // Unboxing null into an enum or struct would throw, so keys 0, 3 and 6 check for it first;
    // class keys pass null through so their Read can create the instance itself.
    switch (key)
    {
      case 0:
        return (object) global::DataModelSerializer.Read(value == null ? default (global::DataModel.ModifierType) : (global::DataModel.ModifierType) value, source);
      case 1:
        return (object) global::DataModelSerializer.Read((global::DataModel.PB_MeshAction) value, source);
      case 2:
        return (object) global::DataModelSerializer.Read((global::DataModel.SerializableVector3) value, source);
      case 3:
        return (object) global::DataModelSerializer.Read(value == null ? default (global::System.Collections.Generic.KeyValuePair<string, global::DataModel.SerializableSurfaceData>) : (global::System.Collections.Generic.KeyValuePair<string, global::DataModel.SerializableSurfaceData>) value, source);
      case 4:
        return (object) global::DataModelSerializer.Read((global::DataModel.SerializableSurfaceData) value, source);
      case 5:
        return (object) global::DataModelSerializer.Read((global::DataModel.DataModelUndoRedoState) value, source);
      case 6:
        return (object) global::DataModelSerializer.Read(value == null ? default (global::DataModel.UndoRedoType) : (global::DataModel.UndoRedoType) value, source);
      // An unknown key yields null rather than an exception.
      default:
        return (object) null;
    }
  }

  /// <summary>
  /// Writes the modifier kind as field 1 with the stored numbers 0 to 11, the inverse of its Read.
  /// </summary>
  private static void Write(global::DataModel.ModifierType instance, global::ProtoBuf.ProtoWriter dest)
  {
    // The header is written once before the switch, so the varint that follows always belongs to
    // field 1.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    // The stored number comes from this switch, not from the member's underlying value, so the
    // wire numbers stay fixed whatever order the enum declares; for example Melt is always written
    // as 7.
    switch (instance)
    {
      case global::DataModel.ModifierType.None:
        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
        break;
      case global::DataModel.ModifierType.Intersect:
        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
        break;
      case global::DataModel.ModifierType.Subtract:
        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
        break;
      case global::DataModel.ModifierType.Bend:
        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
        break;
      case global::DataModel.ModifierType.Stretch:
        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
        break;
      case global::DataModel.ModifierType.Twist:
        global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
        break;
      case global::DataModel.ModifierType.Spherify:
        global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
        break;
      case global::DataModel.ModifierType.Melt:
        global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
        break;
      case global::DataModel.ModifierType.SubtractOthers:
        global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
        break;
      case global::DataModel.ModifierType.UsingCGAL:
        global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
        break;
      case global::DataModel.ModifierType.UsingMCut:
        global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
        break;
      case global::DataModel.ModifierType.UsingMCutOrderedResults:
        global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
        break;
      default:
        // A value outside the named members, such as an integer cast with no case here, throws
        // instead of writing a number.
        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) instance);
        break;
    }
  }

  /// <summary>
  /// Writes a vector as fields 1 to 3; a zero component is left out and reads back as zero.
  /// </summary>
  private static void Write(global::DataModel.SerializableVector3 instance, global::ProtoBuf.ProtoWriter dest)
  {
    // Only the exact type is accepted; an instance of a derived type throws, since this writer
    // emits just the three base fields.
    if (instance.GetType() != typeof (global::DataModel.SerializableVector3))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::DataModel.SerializableVector3), instance.GetType());
    float x = instance.x;
    // The float is widened to double for the test; negative zero also compares equal to zero and
    // is left out, while NaN compares unequal and is written.
    if (x != 0.0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
      global::ProtoBuf.ProtoWriter.WriteSingle(x, dest);
    }
    float y = instance.y;
    if (y != 0.0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
      global::ProtoBuf.ProtoWriter.WriteSingle(y, dest);
    }
    float z = instance.z;
    // Returning early on a zero z skips the last field the same way the if blocks skip x and y.
    if (z == 0.0)
      return;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
    global::ProtoBuf.ProtoWriter.WriteSingle(z, dest);
  }

  /// <summary>
  /// Reads a vector, creating it on the first field; fields left out keep their values.
  /// </summary>
  private static global::DataModel.SerializableVector3 Read(global::DataModel.SerializableVector3 instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    // ReadFieldHeader returns 0 at the end of the message, which ends the loop; each pass reads
    // exactly one field.
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            instance = new global::DataModel.SerializableVector3();
            // NoteObject registers the new instance with the reader as soon as it exists, before
            // any component is set.
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          }
          // With a caller-supplied vector each field overwrites only its own component; for
          // example an existing (1, 5, 3) and a message holding only y = 4 give (1, 4, 3).
          instance.x = source.ReadSingle();
          continue;
        case 2:
          if (instance == null)
          {
            instance = new global::DataModel.SerializableVector3();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          }
          instance.y = source.ReadSingle();
          continue;
        case 3:
          if (instance == null)
          {
            instance = new global::DataModel.SerializableVector3();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          }
          instance.z = source.ReadSingle();
          continue;
        // An unknown field number still creates the vector, then its payload is skipped so the
        // next header is read from the right place.
        default:
          if (instance == null)
          {
            instance = new global::DataModel.SerializableVector3();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          }
          source.SkipField();
          continue;
      }
    }
    // A message with no fields at all, read with a null instance, still returns a new all-zero
    // vector rather than null.
    if (instance == null)
    {
      instance = new global::DataModel.SerializableVector3();
      global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
    }
    return instance;
  }

  /// <summary>
  /// A surface entry has no fields of its own, so only an empty message is written.
  /// </summary>
  private static void Write(global::DataModel.SerializableSurfaceData instance, global::ProtoBuf.ProtoWriter dest)
  {
    // The subtype check is the whole body, so a base instance returns with nothing written.
    if (instance.GetType() != typeof (global::DataModel.SerializableSurfaceData))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::DataModel.SerializableSurfaceData), instance.GetType());
  }

  /// <summary>
  /// Reads a surface entry; every field is skipped, and an empty message yields a new instance.
  /// </summary>
  private static global::DataModel.SerializableSurfaceData Read(global::DataModel.SerializableSurfaceData instance, global::ProtoBuf.ProtoReader source)
  {
    // Any field found here is unknown to the contract, so each one is skipped to move the reader
    // past its payload.
    while (source.ReadFieldHeader() > 0)
    {
      // The instance is created the first time a field appears, in the same way the vector Read
      // creates on its first field.
      if (instance == null)
      {
        instance = new global::DataModel.SerializableSurfaceData();
        global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
      }
      source.SkipField();
    }
    // A caller-supplied instance comes back unchanged; with null and no fields, a new one is made
    // here.
    if (instance == null)
    {
      instance = new global::DataModel.SerializableSurfaceData();
      global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
    }
    return instance;
  }
}
