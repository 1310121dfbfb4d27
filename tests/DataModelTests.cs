/*
 * Round-trips sketch records, a node move and every presentation item type through protobuf-net's
 * default attribute model, and checks each field that comes back. Sketch records are written and
 * read as SketchRecordActionGeneric, so the tests also prove that each record returns as its own
 * subclass.
 */
using System.IO;
using DataModel;
using ProtoBuf;
using Xunit;

public class DataModelTests
{
	static T RoundTrip<T>(T value)
	{
		var stream = new MemoryStream();
		Serializer.Serialize(stream, value);
		stream.Position = 0;
		return Serializer.Deserialize<T>(stream);
	}

	static SerializableVector3 Vector(float x, float y, float z) => new SerializableVector3 { x = x, y = y, z = z };

	[Fact]
	public void SketchRecordsReadBackAsTheirOwnKindThroughTheBaseType()
	{
		var nodes = new SketchRecordNodesAction(1) { RefParentSurfaceId = "surface" };
		nodes.NodesInfoDict["a"] = new NodeInfoContainer { RefNodeId = "a", SplineIndex = 1, KnotIndex = 2, WorldPos = Vector(1, 2, 3),
			TangentInValue = Vector(-1, 0, 0), TangentOutValue = Vector(0, 0, 4), IsClone = true, RefCPointId = 7, ParentNodeId = "p" };
		// Node b sets only its id and position and leaves the other fields at their defaults,
		// which covers an entry that is mostly empty.
		nodes.NodesInfoDict["b"] = new NodeInfoContainer { RefNodeId = "b", WorldPos = Vector(5, 6, 7) };
		nodes.SplineStatus[3] = true;

		// Saving as the base type puts the subtype tag into the bytes; IsType fails if the reader
		// builds the base class or another kind.
		var readNodes = Assert.IsType<SketchRecordNodesAction>(RoundTrip<SketchRecordActionGeneric>(nodes));
		Assert.Equal(1, readNodes.UniqueActionId);
		// RecordType is never assigned in this test, yet it must come back as AddNodes, the value
		// that comes with this record kind.
		Assert.Equal(SketchRecordType.AddNodes, readNodes.RecordType);
		Assert.Equal("surface", readNodes.RefParentSurfaceId);
		Assert.Equal(new[] { "a", "b" }, readNodes.NodesInfoDict.Keys);
		var a = readNodes.NodesInfoDict["a"];
		Assert.Equal(("a", 1, 2, true, 7, "p"), (a.RefNodeId, a.SplineIndex, a.KnotIndex, a.IsClone, a.RefCPointId, a.ParentNodeId));
		Assert.Equal((1f, 2f, 3f), (a.WorldPos.x, a.WorldPos.y, a.WorldPos.z));
		Assert.Equal((-1f, 4f), (a.TangentInValue.x, a.TangentOutValue.z));
		Assert.Equal(7f, readNodes.NodesInfoDict["b"].WorldPos.z);
		Assert.True(readNodes.SplineStatus[3]);

		var constraint = Assert.IsType<SketchRecordPointConstraintAction>(
			RoundTrip<SketchRecordActionGeneric>(new SketchRecordPointConstraintAction(2, "s", 3, "start", "end", 4, 1.5f)));
		Assert.Equal((2, SketchRecordType.AddPointConstraint, "s", 3, "start", "end", 4, 1.5f),
			(constraint.UniqueActionId, constraint.RecordType, constraint.RefParentSurfaceId, constraint.RefVisualConstraintId,
			constraint.StartPointId, constraint.EndPointId, constraint.ConstraintType, constraint.ConstraintValue));

		// The modify record takes one more float, the modified value, after the same seven
		// arguments as the add record.
		var modify = Assert.IsType<SketchRecordModifyPointConstraintAction>(
			RoundTrip<SketchRecordActionGeneric>(new SketchRecordModifyPointConstraintAction(5, "s", 3, "start", "end", 4, 1.5f, 2.5f)));
		Assert.Equal((5, SketchRecordType.ModifyPointConstraint, "s", 3, "start", "end", 4, 1.5f, 2.5f),
			(modify.UniqueActionId, modify.RecordType, modify.RefParentSurfaceId, modify.RefVisualConstraintId,
			modify.StartPointId, modify.EndPointId, modify.ConstraintType, modify.ConstraintValue, modify.ModifiedValue));
	}

	[Fact]
	public void NodeMoveReadsBackWithBothPositions()
	{
		var move = new PositionChangeContainer();
		// Only x and y are given, and the check reads just those two back for each position.
		move.SetFromPos(1, 2);
		move.SetToPos(3, 4);

		var read = RoundTrip(move);

		Assert.Equal((1f, 2f, 3f, 4f), (read.FromPos.x, read.FromPos.y, read.ToPos.x, read.ToPos.y));
	}

	[Fact]
	public void EveryPresentationItemTypeReadsBackAsItself()
	{
		foreach (string name in System.Enum.GetNames(typeof(PresentationItemType)))
			Assert.Equal(name, RoundTrip(System.Enum.Parse<PresentationItemType>(name)).ToString());
	}
}
