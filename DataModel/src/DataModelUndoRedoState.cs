using ProtoBuf;

namespace DataModel
{
	/// <summary>
	/// Member numbers start at 2, as DataModelSerializer writes and reads them; 1 stays unused.
	/// </summary>
	[ProtoContract]
	public class DataModelUndoRedoState
	{
		[ProtoMember(2)]
		public SerializableVector3 _pos;
		[ProtoMember(3)]
		public SerializableVector3 _rot;
		[ProtoMember(4)]
		public SerializableVector3 _scale;
		[ProtoMember(5)]
		public float zValue;
		[ProtoMember(6)]
		public byte[] bufferDataModelShape;
		[ProtoMember(7)]
		public int shapeID;
	}
}
