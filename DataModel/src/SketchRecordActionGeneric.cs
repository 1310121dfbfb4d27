using ProtoBuf;

namespace DataModel
{
	/// <summary>
	/// Base of the sketch records. Each subclass is written inside its include tag, so a record
	/// saved as this type reads back as its own kind.
	/// </summary>
	[ProtoContract]
	[ProtoInclude(3, typeof(SketchRecordNodesAction))]
	[ProtoInclude(4, typeof(SketchRecordPointConstraintAction))]
	public class SketchRecordActionGeneric
	{
		[ProtoMember(1)]
		public int UniqueActionId { get; set; }
		[ProtoMember(2)]
		public SketchRecordType RecordType { get; set; }

		public SketchRecordActionGeneric() {}

		public SketchRecordActionGeneric(int uniqueActionId)
		{
			UniqueActionId = uniqueActionId;
		}
	}
}
