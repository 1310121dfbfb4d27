/*
 * Declares a protobuf-serialized enum whose members take implicit integer values from 0 (Event) to
 * 9 (Condition).
 */
using ProtoBuf;
using System;

namespace DataModel
{
	//Editable editorTools enums
	[ProtoContract]
	public enum DataModelGameKitDataType
	{
		[ProtoEnum]
		Event,
		[ProtoEnum]
		Command,
		[ProtoEnum]
		Int,
		[ProtoEnum]
		Float,
		[ProtoEnum]
		BlockerColour,
		[ProtoEnum]
		OneVector,
		[ProtoEnum]
		TwoVectors,
		[ProtoEnum]
		ThreeVectors,
		[ProtoEnum]
		String,
		[ProtoEnum]
		Condition
	}
}
