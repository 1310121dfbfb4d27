/*
 * Lists the kinds of undoable editor change as a protobuf-net enum. Values are implicit and run
 * from 0, so NoneType is 0 and Move is 3. The stored number follows each member's position, so
 * members must keep their order and new ones go at the end.
 */
using ProtoBuf;

namespace DataModel
{
	[ProtoContract]
	public enum UndoRedoType
	{
		[ProtoEnum]
		NoneType,
		[ProtoEnum]
		NewType,
		[ProtoEnum]
		DeleteType,
		[ProtoEnum]
		Move,
		[ProtoEnum]
		Scale,
		[ProtoEnum]
		Rotate,
		[ProtoEnum]
		ZChange,
		[ProtoEnum]
		ColorChange,
		[ProtoEnum]
		TextureChange,
		[ProtoEnum]
		TextChange,
		[ProtoEnum]
		ShapeChange,
		[ProtoEnum]
		OutlineThickness,
		[ProtoEnum]
		VideoChange,
		[ProtoEnum]
		Group,
		[ProtoEnum]
		Ungroup,
		[ProtoEnum]
		NewDrawnShape,
		[ProtoEnum]
		BooleanChange,
		[ProtoEnum]
		ChangeHeroPart,
		[ProtoEnum]
		ChangeHeroPresetColour,
		[ProtoEnum]
		ChangeHeroSkinColour,
		[ProtoEnum]
		ChangeHeroHairColour,
		[ProtoEnum]
		CompleteHeroChange,
		[ProtoEnum]
		NewItem,
		[ProtoEnum]
		MoveItem,
		[ProtoEnum]
		DeleteItem,
		[ProtoEnum]
		Flip,
		[ProtoEnum]
		Copy,
		[ProtoEnum]
		Snap,
		[ProtoEnum]
		ReplayComment,
		[ProtoEnum]
		ReplaySplit,
		[ProtoEnum]
		CloseShapeMenu,
		[ProtoEnum]
		DeselectShapes,
		[ProtoEnum]
		NewExtrudedShape,
		[ProtoEnum]
		ExtrudeHeightChange,
		/// <summary>
		/// The four PB_ members take values 34–37 in order.
		/// </summary>
		[ProtoEnum]
		PB_FaceExtrude,
		[ProtoEnum]
		PB_EdgeExtrude,
		[ProtoEnum]
		PB_Chamfer,
		[ProtoEnum]
		PB_Fillet,
		[ProtoEnum]
		Shell,
		/// <summary>
		/// ExtrudeCut is last at 39; any kind added after it keeps every earlier value unchanged.
		/// </summary>
		[ProtoEnum]
		ExtrudeCut
	}
}
