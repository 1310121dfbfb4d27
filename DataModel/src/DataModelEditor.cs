/*
 * Declares the editor's enums and marks them for protobuf-net, which writes each member as its
 * integer value. Most of them number their members implicitly from 0 in declaration order, so a
 * member's position is what gets stored. Inserting or reordering members therefore changes the
 * meaning of data already serialized, and new members belong at the end. MeshType is the one
 * exception: it mixes implicit values with explicit ones.
 */
using ProtoBuf;

namespace DataModel
{
	[ProtoContract]
	public enum PrecisionType
	{
		[ProtoEnum]
		None,
		[ProtoEnum]
		Input,
		[ProtoEnum]
		Handle,
		[ProtoEnum]
		InputX,
		[ProtoEnum]
		InputY,
		[ProtoEnum]
		InputZ,
	}
	
	//Shapes enums
	[ProtoContract]
	public enum GradientOrientation
	{
		[ProtoEnum]
		Vertical,
		[ProtoEnum]
		Horizontal
	}
	
	[ProtoContract]
	public enum GradientType
	{
		[ProtoEnum]
		None,
		[ProtoEnum]
		Linear,
		[ProtoEnum]
		Radial
	}
	[ProtoContract]
	public enum MeshType
	{
		[ProtoEnum]
		Spline,
		[ProtoEnum]
		Polygon,
		[ProtoEnum]
		Gear,
		[ProtoEnum]
		Voxel,
		[ProtoEnum]
		Sketch,
		/// <summary>
		/// Hero parts jump to an explicit 100, leaving 5–99 unused after Sketch (4); each following
		/// member counts on from here, so HeroSound is 116.
		/// </summary>
		[ProtoEnum]
		HeroHair = 100,
		[ProtoEnum]
		HeroEye = 101,
		[ProtoEnum]
		HeroNose = 102,
		[ProtoEnum]
		HeroMouth = 103,
		[ProtoEnum]
		HeroEar = 104,
		[ProtoEnum]
		HeroBeard = 105,
		[ProtoEnum]
		HeroHead = 106,
		[ProtoEnum]
		HeroCostume = 107,
		[ProtoEnum]
		HeroBack = 108,
		[ProtoEnum]
		HeroRightHand = 109,
		[ProtoEnum]
		HeroBase = 110,
		[ProtoEnum]
		HeroAura = 111,
		[ProtoEnum]
		HeroPose = 112,
		[ProtoEnum]
		HeroSkin = 113,
		[ProtoEnum]
		HeroLeftHand = 114,
		[ProtoEnum]
		HeroLook = 115,
		[ProtoEnum]
		HeroSound = 116,
		/// <summary>
		/// MeshTypeMax takes the next value after HeroSound, which is 117; it is not a member
		/// count, since only 22 values come before it.
		/// </summary>
		[ProtoEnum]
		MeshTypeMax
	}

	/// <summary>
	/// Values run from 0 in declaration order, so None is 0, the value an unset ModifierType field
	/// holds.
	/// </summary>
	[ProtoContract]
	public enum ModifierType
	{
		[ProtoEnum]
		None,
		[ProtoEnum]
		Intersect,
		[ProtoEnum]
		Subtract,
		[ProtoEnum]
		Bend,
		[ProtoEnum]
		Stretch,
		[ProtoEnum]
		Twist,
		[ProtoEnum]
		Spherify,
		[ProtoEnum]
		Melt,
		[ProtoEnum]
		SubtractOthers,
		[ProtoEnum]
		UsingCGAL,
		[ProtoEnum]
		UsingMCut,
		[ProtoEnum]
		UsingMCutOrderedResults
	}
	
	//Editable tools enums
	[ProtoContract]
	public enum ItemType
	{
		/// <summary>
		/// StartPoint is 0, so an ItemType field left unset reads as StartPoint.
		/// </summary>
		[ProtoEnum]
		StartPoint,
		[ProtoEnum]
		EndPoint,
		[ProtoEnum]
		IceBlock,
		[ProtoEnum]
		LavaBlock,
		[ProtoEnum]
		Zombie,
		[ProtoEnum]
		SingleJump,
		[ProtoEnum]
		InfiniteJump,
		[ProtoEnum]
		SpringBoard,
		[ProtoEnum]
		SpeedBoots,
		[ProtoEnum]
		GrassBlock,
		[ProtoEnum]
		BrickBlock,
		[ProtoEnum]
		StoneBlock,
		[ProtoEnum]
		WoodBlock,
		[ProtoEnum]
		Monster,
		[ProtoEnum]
		FastMonster,
		[ProtoEnum]
		Button,
		[ProtoEnum]
		Billboard,
		[ProtoEnum]
		Person,
		[ProtoEnum]
		Checkpoint,
		[ProtoEnum]
		DesignDisplay,
		[ProtoEnum]
		CameraPosition,
		[ProtoEnum]
		CameraTarget,
		[ProtoEnum]
		Quiz,
		[ProtoEnum]
		Timer,
		[ProtoEnum]
		Portal,
		[ProtoEnum]
		MissionControl
	}

	[ProtoContract]
	public enum PresentationItemType
	{
		[ProtoEnum]
		Note,
		[ProtoEnum]
		Animation,
		[ProtoEnum]
		Camera,
		[ProtoEnum]
		AvatarComment,
		[ProtoEnum]
		AvatarAnimation,
		[ProtoEnum]
		Replay,
		[ProtoEnum]
		VoiceRecording
	}
}
