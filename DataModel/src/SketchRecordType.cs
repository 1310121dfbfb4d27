using ProtoBuf;

namespace DataModel
{
	/// <summary>
	/// Lists sketch record kinds with implicit values from 0, where None is 0 and
	/// RemovePointConstraint is 7.
	/// </summary>
	[ProtoContract]
	public enum SketchRecordType
	{
		[ProtoEnum]
		None,
		[ProtoEnum]
		RemoveNodes,
		[ProtoEnum]
		AddNodes,
		[ProtoEnum]
		MoveNodes,
		[ProtoEnum]
		ClosePolygon,
		[ProtoEnum]
		AddPointConstraint,
		[ProtoEnum]
		ModifyPointConstraint,
		[ProtoEnum]
		RemovePointConstraint
	}
}
