/*
 * Checks that the precompiled DataModelSerializer writes the same bytes as protobuf-net's
 * attribute-driven default model for mesh actions, undo-redo states, two enums and a surface
 * dictionary, and that it reads those bytes back in full. Reading always goes through the
 * precompiled model, and the attribute model is the byte reference.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DataModel;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

public class DataModelSerializerTests
{
	static readonly TypeModel Precompiled = new DataModelSerializer();
	static readonly TypeModel Attributes = RuntimeTypeModel.Default;

	static byte[] Save(TypeModel model, object value)
	{
		var stream = new MemoryStream();
		model.Serialize(stream, value);
		return stream.ToArray();
	}

	static object Load(byte[] bytes, Type type) => Precompiled.Deserialize(new MemoryStream(bytes), null, type);

	// Writes value through the precompiled model, checks the attribute model's bytes and that what reads back
	// writes them again, so every field has come back.
	static T AssertSameBytesAndRoundTrip<T>(T value)
	{
		byte[] bytes = Save(Precompiled, value);
		// Any difference between the two models in field numbers, wire types or field order fails
		// here, before anything is read.
		Assert.Equal(Save(Attributes, value), bytes);
		var read = (T)Load(bytes, typeof(T));
		// The value that was read is rewritten by the attribute model, not the precompiled one, so
		// a field the reader dropped shows up as missing bytes.
		Assert.Equal(bytes, Save(Attributes, read));
		return read;
	}

	static SerializableVector3 Vector(float x, float y, float z) => new SerializableVector3 { x = x, y = y, z = z };

	[Fact]
	public void MeshActionWritesTheAttributeModelsBytesAndReadsBack()
	{
		var action = new PB_MeshAction { UniqueActionId = "action-1", PB_ActionType = 34, RefSolidShapeID = 12, Indices = new List<int> { 0, 3, 300 },
			Vertices = new List<SerializableVector3> { Vector(1, 2, 3), Vector(0, -4.5f, 0) }, Origins = new List<SerializableVector3> { Vector(0, 0, 1) },
			Direction = Vector(0, 1, 0), Distance = 2.5f };

		var read = AssertSameBytesAndRoundTrip(action);
		Assert.Equal(-4.5f, read.Vertices[1].y);

		// The input is built by hand: 0x22 is field 4 as a packed run of three varints (1, 2, 3),
		// and 0x20 is field 4 again as a single varint 4. The reader has to accept both forms and
		// append them, giving 1, 2, 3, 4.
		var packed = (PB_MeshAction)Load(new byte[] { 0x22, 0x03, 1, 2, 3, 0x20, 4 }, typeof(PB_MeshAction));
		Assert.Equal(new[] { 1, 2, 3, 4 }, packed.Indices);
	}

	[Fact]
	public void UndoRedoStateWritesTheAttributeModelsBytesAndReadsBack()
	{
		var state = new DataModelUndoRedoState { _pos = Vector(1, 2, 3), _rot = Vector(0, 90, 0), _scale = Vector(2, 2, 2), zValue = -0.5f,
			bufferDataModelShape = new byte[] { 9, 8, 7 }, shapeID = 42 };

		var read = AssertSameBytesAndRoundTrip(state);
		Assert.Equal(new byte[] { 9, 8, 7 }, read.bufferDataModelShape);
	}

	static void AssertEveryMemberRoundTripsAndUnknownIsRefused<T>(int unknown) where T : struct, Enum
	{
		foreach (T member in Enum.GetValues<T>())
			Assert.Equal(member, AssertSameBytesAndRoundTrip(member));
		// 0x08 is field 1 as a varint, the wrapper a top-level enum is written in. The single-byte
		// cast only encodes numbers from 0 to 127.
		Assert.Throws<ProtoException>(() => Load(new byte[] { 0x08, (byte)unknown }, typeof(T)));
	}

	[Fact]
	public void UndoRedoTypeWritesItsStoredNumberAndRefusesAnUnknownOne() => AssertEveryMemberRoundTripsAndUnknownIsRefused<UndoRedoType>(40);

	[Fact]
	public void ModifierTypeWritesItsStoredNumberAndRefusesAnUnknownOne() => AssertEveryMemberRoundTripsAndUnknownIsRefused<ModifierType>(12);

	[Fact]
	public void SurfaceEntriesWriteTheAttributeModelsBytesAndReadBack()
	{
		var surfaces = new Dictionary<string, SerializableSurfaceData> { ["front"] = new SerializableSurfaceData(), ["back"] = new SerializableSurfaceData() };

		var read = AssertSameBytesAndRoundTrip(surfaces);
		// This also checks order, so the entries must come back in the order they were written.
		Assert.Equal(new[] { "front", "back" }, read.Keys);
		Assert.All(read.Values, Assert.NotNull);
	}
}
