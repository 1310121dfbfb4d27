/*
 * Writes one mesh action through the precompiled DataModelSerializer and one sketch record through
 * protobuf-net's default attribute model, then reads each back from a memory stream and prints the
 * fields that came back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DataModel;
using ProtoBuf;

// A mesh action through the precompiled model, which needs no reflection.
var model = new DataModelSerializer();
var action = new PB_MeshAction
{
	UniqueActionId = "extrude-1",
	PB_ActionType = (int)UndoRedoType.PB_FaceExtrude,
	Vertices = new List<SerializableVector3> { new SerializableVector3 { x = 1, y = 2, z = 3 } },
	Direction = new SerializableVector3 { y = 1 },
	Distance = 0.5f,
};
var stream = new MemoryStream();
model.Serialize(stream, action);
// Rewinds to the start; without this the read would begin after the bytes just written.
stream.Position = 0;
// A null value makes the model build a new PB_MeshAction rather than merge into an existing one.
var readAction = (PB_MeshAction)model.Deserialize(stream, null, typeof(PB_MeshAction));
var v = readAction.Vertices[0];
Console.WriteLine($"Mesh action {readAction.UniqueActionId}: type {(UndoRedoType)readAction.PB_ActionType}, vertex ({v.x}, {v.y}, {v.z}), " +
	$"direction ({readAction.Direction.x}, {readAction.Direction.y}, {readAction.Direction.z}), distance {readAction.Distance}");

// A sketch record through protobuf-net's attribute model, saved as the base type.
stream = new MemoryStream();
// The arguments follow the order the tests check: action id 7, parent surface, constraint id 2,
// start and end point ids, constraint type 1, constraint value 10 and modified value 12.5.
Serializer.Serialize<SketchRecordActionGeneric>(stream, new SketchRecordModifyPointConstraintAction(7, "surface-1", 2, "p1", "p2", 1, 10f, 12.5f));
stream.Position = 0;
var record = (SketchRecordModifyPointConstraintAction)Serializer.Deserialize<SketchRecordActionGeneric>(stream);
Console.WriteLine($"Sketch record {record.UniqueActionId}: {record.RecordType} on {record.RefParentSurfaceId}, " +
	$"{record.StartPointId}-{record.EndPointId}, value {record.ConstraintValue} -> {record.ModifiedValue}");
