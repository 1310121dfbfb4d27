public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Maps the varint at the reader's position to a ModifierType. Each wire number is fixed per
  /// member, so 0 gives None and 11 gives UsingMCutOrderedResults; any number outside 0 to 11 falls
  /// through to the enum exception below.
  /// </summary>
  private static global::DataModel.ModifierType Read(global::DataModel.ModifierType l, global::ProtoBuf.ProtoReader source)
  {
    // The caller must already have consumed the field header; this reads only the value. An
    // out-of-range int is therefore read successfully and rejected afterwards by the switch.
    int value = source.ReadInt32();
    switch (value)
    {
      case 0:
        return global::DataModel.ModifierType.None;
      case 1:
        return global::DataModel.ModifierType.Intersect;
      case 2:
        return global::DataModel.ModifierType.Subtract;
      case 3:
        return global::DataModel.ModifierType.Bend;
      case 4:
        return global::DataModel.ModifierType.Stretch;
      case 5:
        return global::DataModel.ModifierType.Twist;
      case 6:
        return global::DataModel.ModifierType.Spherify;
      case 7:
        return global::DataModel.ModifierType.Melt;
      case 8:
        return global::DataModel.ModifierType.SubtractOthers;
      case 9:
        return global::DataModel.ModifierType.UsingCGAL;
      case 10:
        return global::DataModel.ModifierType.UsingMCut;
      case 11:
        return global::DataModel.ModifierType.UsingMCutOrderedResults;
    }
    // Reached for any number without a case, such as 12 or -1. The reader raises an exception
    // naming the enum type and the value it found.
    source.ThrowEnumException(typeof (global::DataModel.ModifierType), value);
    // ThrowEnumException is an ordinary method call, so C# still requires a return value on this
    // path.
    return default (global::DataModel.ModifierType);
  }

  /// <summary>
  /// Writes a PB_MeshAction as protobuf fields 1 to 8. Any field holding its default (a null
  /// reference, 0 or 0.0) is skipped, so on read that member keeps whatever the target instance
  /// already has. The field numbers here must match the cases in the Read method below, or data
  /// will land in the wrong members.
  /// </summary>
  private static void Write(global::DataModel.PB_MeshAction instance, global::ProtoBuf.ProtoWriter dest)
  {
    // Only the exact type is accepted. A subclass instance is rejected rather than written with
    // just the base members, which would silently drop its extra data.
    if (instance.GetType() != typeof (global::DataModel.PB_MeshAction))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::DataModel.PB_MeshAction), instance.GetType());
    string uniqueActionId = instance.UniqueActionId;
    if (uniqueActionId != null)
    {
      // Strings use the length-delimited wire type. An empty string is still written, since only
      // null is skipped.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(uniqueActionId, dest);
    }
    int pbActionType = instance.PB_ActionType;
    // Zero is the protobuf default, so a zero action type produces no bytes at all.
    if (pbActionType != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(pbActionType, dest);
    }
    int refSolidShapeId = instance.RefSolidShapeID;
    // The same zero rule applies to the shape id: 0 and an absent field read back identically.
    if (refSolidShapeId != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(refSolidShapeId, dest);
    }
    // Indices are written unpacked, with a field-4 header before every element. For example, [3,
    // 7] becomes header, 3, header, 7. An empty list writes nothing, exactly like null.
    global::System.Collections.Generic.List<int> indices = instance.Indices;
    if (indices != null)
    {
      using (global::System.Collections.Generic.List<int>.Enumerator enumerator = indices.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          int current = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(current, dest);
        }
      }
    }
    // Each vertex becomes its own field-5 sub-message, so list order is preserved on the wire.
    global::System.Collections.Generic.List<global::DataModel.SerializableVector3> vertices = instance.Vertices;
    if (vertices != null)
    {
      using (global::System.Collections.Generic.List<global::DataModel.SerializableVector3>.Enumerator enumerator = vertices.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          global::DataModel.SerializableVector3 current = enumerator.Current;
          // A nested message needs the length-delimited wire type. StartSubItem and EndSubItem
          // bracket the nested Write so that its length prefix is produced around the body.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) current, dest);
          // Delegates to the SerializableVector3 overload of Write, which produces the body of the
          // sub-message.
          global::DataModelSerializer.Write(current, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
        }
      }
    }
    global::System.Collections.Generic.List<global::DataModel.SerializableVector3> origins = instance.Origins;
    if (origins != null)
    {
      using (global::System.Collections.Generic.List<global::DataModel.SerializableVector3>.Enumerator enumerator = origins.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          global::DataModel.SerializableVector3 current = enumerator.Current;
          // Origins use the same per-element sub-message layout as Vertices, but under field 6, so
          // the two lists stay distinct on the wire.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) current, dest);
          global::DataModelSerializer.Write(current, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
        }
      }
    }
    global::DataModel.SerializableVector3 direction = instance.Direction;
    // Direction is a single optional sub-message. Null means field 7 is absent entirely, rather
    // than written as an empty message.
    if (direction != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) direction, dest);
      global::DataModelSerializer.Write(direction, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
    }
    float distance = instance.Distance;
    // The float is widened to double for this comparison. Both 0 and -0 compare equal to 0.0, so
    // neither is written, while NaN compares unequal and is written. The early return works only
    // because Distance is the last field; any field added after it would have to go above this
    // check.
    if (distance == 0.0)
      return;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, dest);
    global::ProtoBuf.ProtoWriter.WriteSingle(distance, dest);
  }

  /// <summary>
  /// Reads fields until the header is 0 or less, which marks the end of the message or sub-message,
  /// and dispatches on the field number. The instance is created on the first field and registered
  /// with NoteObject so the reader can track it. When the caller passes an existing instance, the
  /// fields are merged into it.
  /// </summary>
  private static global::DataModel.PB_MeshAction Read(global::DataModel.PB_MeshAction instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    // A header of 0 ends the loop at the end of the stream or at the boundary of the current
    // sub-item.
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          // Every case repeats this lazy creation, so the object exists before any member is
          // assigned, whichever field arrives first.
          if (instance == null)
          {
            instance = new global::DataModel.PB_MeshAction();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          }
          string str = source.ReadString();
          // A null string leaves any existing id in place rather than clearing it.
          if (str != null)
          {
            instance.UniqueActionId = str;
            continue;
          }
          continue;
        case 2:
          if (instance == null)
          {
            instance = new global::DataModel.PB_MeshAction();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          }
          // Read as a plain varint, so a later field-2 occurrence overwrites an earlier one.
          instance.PB_ActionType = source.ReadInt32();
          continue;
        case 3:
          if (instance == null)
          {
            instance = new global::DataModel.PB_MeshAction();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          }
          instance.RefSolidShapeID = source.ReadInt32();
          continue;
        case 4:
          if (instance == null)
          {
            instance = new global::DataModel.PB_MeshAction();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          }
          // The original reference is kept so that, after reading, the code can tell whether it
          // appended to the caller's list or built a new one.
          global::System.Collections.Generic.List<int> directValue = instance.Indices;
          global::System.Collections.Generic.List<int> noDirectValue = directValue;
          if (directValue == null)
            directValue = new global::System.Collections.Generic.List<int>();
          // Both encodings of a repeated int are accepted. Unpacked has a Variant header per
          // element; packed has one length-delimited block of varints. The writer above produces
          // only the unpacked form.
          if (source.WireType != global::ProtoBuf.WireType.String)
          {
            int field = source.FieldNumber;
            // Reads the current element, then TryReadFieldHeader consumes the next header only if
            // it is field 4 again. So a run such as 4:3, 4:7 becomes [3, 7] in a single pass of
            // the outer loop.
            do
            {
              directValue.Add(source.ReadInt32());
            }
            while (source.TryReadFieldHeader(field));
          }
          else
          {
            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // Reads varints until the block's length is used up. For example, a packed block
            // holding the bytes 03 07 yields [3, 7].
            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
              directValue.Add(source.ReadInt32());
            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
          }
          // If Indices already held a list, the elements were added to it in place and no
          // assignment is needed; otherwise the new list is assigned. Either way, separate runs of
          // field 4 accumulate rather than replace each other.
          global::System.Collections.Generic.List<int> list = (object) noDirectValue == (object) directValue ? (global::System.Collections.Generic.List<int>) null : directValue;
          if (list != null)
            instance.Indices = list;
          continue;
        case 5:
          if (instance == null)
          {
            instance = new global::DataModel.PB_MeshAction();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          }
          // Uses the same append-or-assign scheme as Indices, but vertices come only unpacked:
          // each element is its own length-delimited sub-message.
          global::System.Collections.Generic.List<global::DataModel.SerializableVector3> directValue1 = instance.Vertices;
          global::System.Collections.Generic.List<global::DataModel.SerializableVector3> noDirectValue1 = directValue1;
          if (directValue1 == null)
            directValue1 = new global::System.Collections.Generic.List<global::DataModel.SerializableVector3>();
          int field1 = source.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // Passing null means no existing vector is offered to merge into, so each element is
            // read on its own.
            global::DataModel.SerializableVector3 serializableVector3 = global::DataModelSerializer.Read((global::DataModel.SerializableVector3) null, source);
            // Returns the reader to the enclosing message before the next header is tried.
            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
            directValue1.Add(serializableVector3);
          }
          while (source.TryReadFieldHeader(field1));
          // As with Indices, a list that was already present was filled in place, so only a newly
          // built list is assigned.
          global::System.Collections.Generic.List<global::DataModel.SerializableVector3> list2 = (object) noDirectValue1 == (object) directValue1 ? (global::System.Collections.Generic.List<global::DataModel.SerializableVector3>) null : directValue1;
          if (list2 != null)
            instance.Vertices = list2;
          continue;
        case 6:
          if (instance == null)
          {
            instance = new global::DataModel.PB_MeshAction();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          }
          // Origins follow exactly the Vertices path under field 6, including appending to a list
          // already on the instance.
          global::System.Collections.Generic.List<global::DataModel.SerializableVector3> directValue2 = instance.Origins;
          global::System.Collections.Generic.List<global::DataModel.SerializableVector3> noDirectValue2 = directValue2;
          if (directValue2 == null)
            directValue2 = new global::System.Collections.Generic.List<global::DataModel.SerializableVector3>();
          int field2 = source.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::DataModel.SerializableVector3 serializableVector3 = global::DataModelSerializer.Read((global::DataModel.SerializableVector3) null, source);
            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
            directValue2.Add(serializableVector3);
          }
          while (source.TryReadFieldHeader(field2));
          global::System.Collections.Generic.List<global::DataModel.SerializableVector3> list3 = (object) noDirectValue2 == (object) directValue2 ? (global::System.Collections.Generic.List<global::DataModel.SerializableVector3>) null : directValue2;
          if (list3 != null)
            instance.Origins = list3;
          continue;
        case 7:
          if (instance == null)
          {
            instance = new global::DataModel.PB_MeshAction();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          }
          // The existing Direction is passed in, so a second field-7 occurrence merges into it
          // instead of starting from an empty vector.
          global::DataModel.SerializableVector3 direction = instance.Direction;
          global::ProtoBuf.SubItemToken subItemToken1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          global::DataModel.SerializableVector3 serializableVector3_2 = global::DataModelSerializer.Read(direction, source);
          global::ProtoBuf.ProtoReader.EndSubItem(subItemToken1, source);
          // Direction is replaced only by a non-null result.
          if (serializableVector3_2 != null)
          {
            instance.Direction = serializableVector3_2;
            continue;
          }
          continue;
        case 8:
          if (instance == null)
          {
            instance = new global::DataModel.PB_MeshAction();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          }
          // A Fixed32 float. Because the writer never emits 0, a missing field leaves Distance at
          // its initial value.
          instance.Distance = source.ReadSingle();
          continue;
        // Unknown field numbers, such as a field 9, are skipped rather than causing a failure. The
        // instance is still created first.
        default:
          if (instance == null)
          {
            instance = new global::DataModel.PB_MeshAction();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          }
          source.SkipField();
          continue;
      }
    }
    // A message with no fields at all still yields a new, registered instance instead of null.
    if (instance == null)
    {
      instance = new global::DataModel.PB_MeshAction();
      global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes a dictionary entry as a two-field message: the key as a field-1 string and the value as
  /// a field-2 sub-message. Either part is omitted when null, so an entry with a null value becomes
  /// just the key.
  /// </summary>
  private static void Write(global::System.Collections.Generic.KeyValuePair<string, global::DataModel.SerializableSurfaceData> instance, global::ProtoBuf.ProtoWriter dest)
  {
    string key = instance.Key;
    if (key != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(key, dest);
    }
    global::DataModel.SerializableSurfaceData serializableSurfaceData = instance.Value;
    // The early return is possible because the value is the final field.
    if (serializableSurfaceData == null)
      return;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
    global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) serializableSurfaceData, dest);
    global::DataModelSerializer.Write(serializableSurfaceData, dest);
    global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
  }

  /// <summary>
  /// KeyValuePair is immutable, so the key and value are copied into locals, updated as fields
  /// arrive, and combined into a new pair at the end. Fields missing from the stream keep the
  /// values from the pair passed in.
  /// </summary>
  private static global::System.Collections.Generic.KeyValuePair<string, global::DataModel.SerializableSurfaceData> Read(global::System.Collections.Generic.KeyValuePair<string, global::DataModel.SerializableSurfaceData> instance, global::ProtoBuf.ProtoReader source)
  {
    string str1 = instance.Key;
    global::DataModel.SerializableSurfaceData surfaceData = instance.Value;
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          // A null result keeps the earlier key rather than overwriting it.
          string str2 = source.ReadString();
          if (str2 == null)
            continue;
          str1 = str2;
          continue;
        case 2:
          global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
          // The current value is passed in so its fields are merged. A null result leaves it
          // unchanged.
          global::DataModel.SerializableSurfaceData serializableSurfaceData2 = global::DataModelSerializer.Read(surfaceData, source);
          global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
          if (serializableSurfaceData2 == null)
            continue;
          surfaceData = serializableSurfaceData2;
          continue;
        default:
          // Any field other than 1 or 2 is skipped, so extra fields inside an entry do not stop
          // the read.
          source.SkipField();
          continue;
      }
    }
    // The pair is built after the loop, so if the key appears twice, the last one read wins.
    instance = new global::System.Collections.Generic.KeyValuePair<string, global::DataModel.SerializableSurfaceData>(str1, surfaceData);
    return instance;
  }

  /// <summary>
  /// Writes an undo/redo snapshot using fields 2 to 7; there is no field 1. Position, rotation and
  /// scale are vector sub-messages, followed by the z value, a raw byte buffer and a shape id. Each
  /// is skipped when null or zero.
  /// </summary>
  private static void Write(global::DataModel.DataModelUndoRedoState instance, global::ProtoBuf.ProtoWriter dest)
  {
    // The same exact-type check as for PB_MeshAction applies here.
    if (instance.GetType() != typeof (global::DataModel.DataModelUndoRedoState))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::DataModel.DataModelUndoRedoState), instance.GetType());
    global::DataModel.SerializableVector3 pos = instance._pos;
    if (pos != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) pos, dest);
      global::DataModelSerializer.Write(pos, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
    }
    global::DataModel.SerializableVector3 rot = instance._rot;
    if (rot != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) rot, dest);
      global::DataModelSerializer.Write(rot, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
    }
    global::DataModel.SerializableVector3 scale = instance._scale;
    if (scale != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object) scale, dest);
      global::DataModelSerializer.Write(scale, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
    }
    float zValue = instance.zValue;
    // Uses the same widening comparison as Distance, so 0 and -0 are not written.
    if (zValue != 0.0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
      global::ProtoBuf.ProtoWriter.WriteSingle(zValue, dest);
    }
    // The byte array is written as one length-delimited field. An empty array still produces a
    // header and a zero length, since only null is skipped.
    byte[] dataModelShape = instance.bufferDataModelShape;
    if (dataModelShape != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteBytes(dataModelShape, dest);
    }
    int shapeId = instance.shapeID;
    // The early return is possible because shapeID is last. A shape id of 0 cannot be told apart
    // from an absent one on read.
    if (shapeId == 0)
      return;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(shapeId, dest);
  }

  /// <summary>
  /// Mirrors the writer: cases 2 to 7 fill the matching members, while field 1, like any other
  /// unlisted number, goes to SkipField. Each vector field is read against the member the instance
  /// already holds.
  /// </summary>
  private static global::DataModel.DataModelUndoRedoState Read(global::DataModel.DataModelUndoRedoState instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 2:
          if (instance == null)
          {
            instance = new global::DataModel.DataModelUndoRedoState();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          }
          global::ProtoBuf.SubItemToken subItemToken1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          // The current _pos is handed to the vector reader so it can be merged into. The result
          // is assigned back only when non-null.
          global::DataModel.SerializableVector3 serializableVector3_2 = global::DataModelSerializer.Read(instance._pos, source);
          global::ProtoBuf.ProtoReader.EndSubItem(subItemToken1, source);
          if (serializableVector3_2 != null)
          {
            instance._pos = serializableVector3_2;
            continue;
          }
          continue;
        case 3:
          if (instance == null)
          {
            instance = new global::DataModel.DataModelUndoRedoState();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          }
          global::ProtoBuf.SubItemToken subItemToken2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          // Rotation follows the same merge-then-assign steps as position.
          global::DataModel.SerializableVector3 serializableVector3_4 = global::DataModelSerializer.Read(instance._rot, source);
          global::ProtoBuf.ProtoReader.EndSubItem(subItemToken2, source);
          if (serializableVector3_4 != null)
          {
            instance._rot = serializableVector3_4;
            continue;
          }
          continue;
        case 4:
          if (instance == null)
          {
            instance = new global::DataModel.DataModelUndoRedoState();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          }
          global::ProtoBuf.SubItemToken subItemToken3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          // Scale follows the same merge-then-assign steps as position.
          global::DataModel.SerializableVector3 serializableVector3_6 = global::DataModelSerializer.Read(instance._scale, source);
          global::ProtoBuf.ProtoReader.EndSubItem(subItemToken3, source);
          if (serializableVector3_6 != null)
          {
            instance._scale = serializableVector3_6;
            continue;
          }
          continue;
        case 5:
          if (instance == null)
          {
            instance = new global::DataModel.DataModelUndoRedoState();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          }
          // A later field-5 occurrence overwrites the z value; it is not summed.
          instance.zValue = source.ReadSingle();
          continue;
        case 6:
          if (instance == null)
          {
            instance = new global::DataModel.DataModelUndoRedoState();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          }
          // AppendBytes adds the bytes just read after any already in the buffer. For example,
          // field-6 occurrences of 10 and 4 bytes leave a 14-byte buffer; with no prior buffer,
          // the result is just the new bytes.
          byte[] bufferDataModelShape = global::ProtoBuf.ProtoReader.AppendBytes(instance.bufferDataModelShape, source);
          if (bufferDataModelShape != null)
          {
            instance.bufferDataModelShape = bufferDataModelShape;
            continue;
          }
          continue;
        case 7:
          if (instance == null)
          {
            instance = new global::DataModel.DataModelUndoRedoState();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          }
          // A plain varint, so negative ids are read back as written.
          instance.shapeID = source.ReadInt32();
          continue;
        default:
          if (instance == null)
          {
            instance = new global::DataModel.DataModelUndoRedoState();
            global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
          }
          source.SkipField();
          continue;
      }
    }
    // An empty message still produces a non-null state object.
    if (instance == null)
    {
      instance = new global::DataModel.DataModelUndoRedoState();
      global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes the enum as field 1 with a fixed wire number per member; for example, Shell becomes 38
  /// and ExtrudeCut becomes 39. These numbers must stay in step with the Read method below, because
  /// renumbering either side changes what stored data decodes to.
  /// </summary>
  private static void Write(global::DataModel.UndoRedoType instance, global::ProtoBuf.ProtoWriter dest)
  {
    // The header is written before the value is chosen, so an unrecognised value throws after the
    // header is already in the output.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch (instance)
    {
      case global::DataModel.UndoRedoType.NoneType:
        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
        break;
      case global::DataModel.UndoRedoType.NewType:
        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
        break;
      case global::DataModel.UndoRedoType.DeleteType:
        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
        break;
      case global::DataModel.UndoRedoType.Move:
        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
        break;
      case global::DataModel.UndoRedoType.Scale:
        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
        break;
      case global::DataModel.UndoRedoType.Rotate:
        global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
        break;
      case global::DataModel.UndoRedoType.ZChange:
        global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
        break;
      case global::DataModel.UndoRedoType.ColorChange:
        global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
        break;
      case global::DataModel.UndoRedoType.TextureChange:
        global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
        break;
      case global::DataModel.UndoRedoType.TextChange:
        global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
        break;
      case global::DataModel.UndoRedoType.ShapeChange:
        global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
        break;
      case global::DataModel.UndoRedoType.OutlineThickness:
        global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
        break;
      case global::DataModel.UndoRedoType.VideoChange:
        global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
        break;
      case global::DataModel.UndoRedoType.Group:
        global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
        break;
      case global::DataModel.UndoRedoType.Ungroup:
        global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
        break;
      case global::DataModel.UndoRedoType.NewDrawnShape:
        global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
        break;
      case global::DataModel.UndoRedoType.BooleanChange:
        global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
        break;
      case global::DataModel.UndoRedoType.ChangeHeroPart:
        global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
        break;
      case global::DataModel.UndoRedoType.ChangeHeroPresetColour:
        global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
        break;
      case global::DataModel.UndoRedoType.ChangeHeroSkinColour:
        global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
        break;
      case global::DataModel.UndoRedoType.ChangeHeroHairColour:
        global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
        break;
      case global::DataModel.UndoRedoType.CompleteHeroChange:
        global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
        break;
      case global::DataModel.UndoRedoType.NewItem:
        global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
        break;
      case global::DataModel.UndoRedoType.MoveItem:
        global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
        break;
      case global::DataModel.UndoRedoType.DeleteItem:
        global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
        break;
      case global::DataModel.UndoRedoType.Flip:
        global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
        break;
      case global::DataModel.UndoRedoType.Copy:
        global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
        break;
      case global::DataModel.UndoRedoType.Snap:
        global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
        break;
      case global::DataModel.UndoRedoType.ReplayComment:
        global::ProtoBuf.ProtoWriter.WriteInt32(28, dest);
        break;
      case global::DataModel.UndoRedoType.ReplaySplit:
        global::ProtoBuf.ProtoWriter.WriteInt32(29, dest);
        break;
      case global::DataModel.UndoRedoType.CloseShapeMenu:
        global::ProtoBuf.ProtoWriter.WriteInt32(30, dest);
        break;
      case global::DataModel.UndoRedoType.DeselectShapes:
        global::ProtoBuf.ProtoWriter.WriteInt32(31, dest);
        break;
      case global::DataModel.UndoRedoType.NewExtrudedShape:
        global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
        break;
      case global::DataModel.UndoRedoType.ExtrudeHeightChange:
        global::ProtoBuf.ProtoWriter.WriteInt32(33, dest);
        break;
      case global::DataModel.UndoRedoType.PB_FaceExtrude:
        global::ProtoBuf.ProtoWriter.WriteInt32(34, dest);
        break;
      case global::DataModel.UndoRedoType.PB_EdgeExtrude:
        global::ProtoBuf.ProtoWriter.WriteInt32(35, dest);
        break;
      case global::DataModel.UndoRedoType.PB_Chamfer:
        global::ProtoBuf.ProtoWriter.WriteInt32(36, dest);
        break;
      case global::DataModel.UndoRedoType.PB_Fillet:
        global::ProtoBuf.ProtoWriter.WriteInt32(37, dest);
        break;
      case global::DataModel.UndoRedoType.Shell:
        global::ProtoBuf.ProtoWriter.WriteInt32(38, dest);
        break;
      case global::DataModel.UndoRedoType.ExtrudeCut:
        global::ProtoBuf.ProtoWriter.WriteInt32(39, dest);
        break;
      // Any value outside the listed members, such as an integer cast to the enum with no matching
      // member, reaches the writer's enum exception.
      default:
        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) instance);
        break;
    }
  }

  /// <summary>
  /// Reads a bare varint. Unlike the writer, it does not consume a field header, so the caller must
  /// already have read it. For example, 0 gives NoneType, 34 gives PB_FaceExtrude, and anything
  /// above 39 or below 0 throws.
  /// </summary>
  private static global::DataModel.UndoRedoType Read(global::DataModel.UndoRedoType l, global::ProtoBuf.ProtoReader source)
  {
    // Negative values are read without complaint and are then rejected by the switch.
    int value = source.ReadInt32();
    switch (value)
    {
      case 0:
        return global::DataModel.UndoRedoType.NoneType;
      case 1:
        return global::DataModel.UndoRedoType.NewType;
      case 2:
        return global::DataModel.UndoRedoType.DeleteType;
      case 3:
        return global::DataModel.UndoRedoType.Move;
      case 4:
        return global::DataModel.UndoRedoType.Scale;
      case 5:
        return global::DataModel.UndoRedoType.Rotate;
      case 6:
        return global::DataModel.UndoRedoType.ZChange;
      case 7:
        return global::DataModel.UndoRedoType.ColorChange;
      case 8:
        return global::DataModel.UndoRedoType.TextureChange;
      case 9:
        return global::DataModel.UndoRedoType.TextChange;
      case 10:
        return global::DataModel.UndoRedoType.ShapeChange;
      case 11:
        return global::DataModel.UndoRedoType.OutlineThickness;
      case 12:
        return global::DataModel.UndoRedoType.VideoChange;
      case 13:
        return global::DataModel.UndoRedoType.Group;
      case 14:
        return global::DataModel.UndoRedoType.Ungroup;
      case 15:
        return global::DataModel.UndoRedoType.NewDrawnShape;
      case 16:
        return global::DataModel.UndoRedoType.BooleanChange;
      case 17:
        return global::DataModel.UndoRedoType.ChangeHeroPart;
      case 18:
        return global::DataModel.UndoRedoType.ChangeHeroPresetColour;
      case 19:
        return global::DataModel.UndoRedoType.ChangeHeroSkinColour;
      case 20:
        return global::DataModel.UndoRedoType.ChangeHeroHairColour;
      case 21:
        return global::DataModel.UndoRedoType.CompleteHeroChange;
      case 22:
        return global::DataModel.UndoRedoType.NewItem;
      case 23:
        return global::DataModel.UndoRedoType.MoveItem;
      case 24:
        return global::DataModel.UndoRedoType.DeleteItem;
      case 25:
        return global::DataModel.UndoRedoType.Flip;
      case 26:
        return global::DataModel.UndoRedoType.Copy;
      case 27:
        return global::DataModel.UndoRedoType.Snap;
      case 28:
        return global::DataModel.UndoRedoType.ReplayComment;
      case 29:
        return global::DataModel.UndoRedoType.ReplaySplit;
      case 30:
        return global::DataModel.UndoRedoType.CloseShapeMenu;
      case 31:
        return global::DataModel.UndoRedoType.DeselectShapes;
      case 32:
        return global::DataModel.UndoRedoType.NewExtrudedShape;
      case 33:
        return global::DataModel.UndoRedoType.ExtrudeHeightChange;
      case 34:
        return global::DataModel.UndoRedoType.PB_FaceExtrude;
      case 35:
        return global::DataModel.UndoRedoType.PB_EdgeExtrude;
      case 36:
        return global::DataModel.UndoRedoType.PB_Chamfer;
      case 37:
        return global::DataModel.UndoRedoType.PB_Fillet;
      case 38:
        return global::DataModel.UndoRedoType.Shell;
      case 39:
        return global::DataModel.UndoRedoType.ExtrudeCut;
    }
    // Raised for any number that has no member, for example 40.
    source.ThrowEnumException(typeof (global::DataModel.UndoRedoType), value);
    // ThrowEnumException is an ordinary method call, so C# still requires a return on this path.
    return default (global::DataModel.UndoRedoType);
  }
}
