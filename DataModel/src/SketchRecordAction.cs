/*
 * Defines protobuf-net messages for recorded sketch actions and the containers they carry. Each
 * record class derives from SketchRecordActionGeneric. A constructor that takes an id stores it in
 * UniqueActionId and sets RecordType to the SketchRecordType for that action. The parameterless
 * constructors give the serializer a way to create empty instances, and they leave every member
 * unset. NodeInfoContainer describes one node by id, indices, position and tangents, and
 * PositionChangeContainer holds a from/to pair of 2D positions.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace DataModel
{
	// Serializable sketch record actions
	[ProtoContract]
	public class SketchRecordNodesAction : SketchRecordActionGeneric
	{
		[ProtoMember(1)]
		public string RefParentSurfaceId { get; set; }
		[ProtoMember(2)]
		public Dictionary<string, NodeInfoContainer> NodesInfoDict { get; set; }
		[ProtoMember(3)]
		public Dictionary<int, bool> SplineStatus { get; set; }

		/// <summary>
		/// Leaves both dictionaries null; only the id constructor creates them empty.
		/// </summary>
		public SketchRecordNodesAction() {}

		public SketchRecordNodesAction(int uniqueActionId) : base(uniqueActionId)
		{
			UniqueActionId = uniqueActionId;
			RecordType = SketchRecordType.AddNodes;

			// Creating the dictionaries here lets callers add entries straight after construction
			// without a null check.
			NodesInfoDict = new Dictionary<string, NodeInfoContainer>();
			SplineStatus = new Dictionary<int, bool>();
		}
	}

	[ProtoContract]
	[ProtoInclude(7, typeof(SketchRecordModifyPointConstraintAction))]
	public class SketchRecordPointConstraintAction : SketchRecordActionGeneric
	{
		[ProtoMember(1)]
		public string RefParentSurfaceId { get; set; }
		[ProtoMember(2)]
		public int RefVisualConstraintId { get; set; }

		[ProtoMember(3)]
		public string StartPointId { get; set; }
		[ProtoMember(4)]
		public string EndPointId { get; set; }

		[ProtoMember(5)]
		public int ConstraintType { get; set; }
		[ProtoMember(6)]
		public float ConstraintValue { get; set; }

		public SketchRecordPointConstraintAction() {}

		public SketchRecordPointConstraintAction(int uniqueActionId, string refSurfaceId, int visualConstraintId, string startPointId,
			string endPointId, int constraintType, float constraintValue) : base(uniqueActionId)
		{
			UniqueActionId = uniqueActionId;
			RecordType = SketchRecordType.AddPointConstraint;

			RefParentSurfaceId = refSurfaceId;
			RefVisualConstraintId = visualConstraintId;

			StartPointId = startPointId;
			EndPointId = endPointId;

			ConstraintType = constraintType;
			ConstraintValue = constraintValue;
		}
	}

	[ProtoContract]
	public class SketchRecordModifyPointConstraintAction : SketchRecordPointConstraintAction
	{
		/// <summary>
		/// Tag 1 does not clash with the parent's tag 1, because the subtype's members live in
		/// their own nested message under field 7.
		/// </summary>
		[ProtoMember(1)]
		public float ModifiedValue { get; set; }

		public SketchRecordModifyPointConstraintAction() {}

		public SketchRecordModifyPointConstraintAction(int uniqueActionId, string refSurfaceId, int visualConstraintId, string startPointId,
			string endPointId, int constraintType, float constraintValue, float modifiedValue) : base(uniqueActionId, refSurfaceId, visualConstraintId,
			startPointId,endPointId, constraintType, constraintValue)
		{
			UniqueActionId = uniqueActionId;
			// The base constructor runs first and sets AddPointConstraint; this line replaces it
			// with ModifyPointConstraint, so the order matters.
			RecordType = SketchRecordType.ModifyPointConstraint;

			RefParentSurfaceId = refSurfaceId;
			RefVisualConstraintId = visualConstraintId;

			StartPointId = startPointId;
			EndPointId = endPointId;

			ConstraintType = constraintType;
			ConstraintValue = constraintValue;
			// ModifiedValue is the only member that the base constructor does not set.
			ModifiedValue = modifiedValue;
		}
	}

	[ProtoContract]
	public class PositionChangeContainer
	{
		[ProtoMember(1)]
		public SerializableVector2 FromPos { get; set; }
		[ProtoMember(2)]
		public SerializableVector2 ToPos { get; set; }

		/// <summary>
		/// Each setter builds a new vector rather than changing the stored one.
		/// </summary>
		public void SetFromPos(float x, float y) { FromPos = new SerializableVector2(x, y); }
		public void SetToPos(float x, float y) { ToPos = new SerializableVector2(x, y); }
	}

	[ProtoContract]
	public class NodeInfoContainer
	{
		[ProtoMember(1)]
		public string RefNodeId { get; set; }

		[ProtoMember(2)]
		public int SplineIndex { get; set; }
		[ProtoMember(3)]
		public int KnotIndex { get; set; }

		[ProtoMember(4)]
		public SerializableVector3 WorldPos { get; set; }
		[ProtoMember(5)]
		public SerializableVector3 TangentInValue { get; set; }
		[ProtoMember(6)]
		public SerializableVector3 TangentOutValue { get; set; }

		[ProtoMember(7)]
		public bool IsClone { get; set; }
		[ProtoMember(8)]
		public int RefCPointId { get; set; }
		[ProtoMember(9)]
		public string ParentNodeId { get; set; }
	}
}
