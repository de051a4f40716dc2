using UnityEngine;

public enum Language
{
    Danish,
    English
}

[System.Serializable]
public enum CullingOptions
{
	/// <summary>
	/// The underscore value comes first, so it is the default for serialized fields.
	/// </summary>
	_,
	Show,
	AlwaysHide
}

[System.Serializable]
public enum CullingOptions_Auto
{
	_,
	Show,
	AlwaysHide
}

[System.Serializable]
public enum CullingCameraOption_OutsideAllAreas
{
	PrintErrorHideAllGroups, 
	PrintErrorShowAllGroups,
	HideAllGroups, 
	ShowAllGroups, 
}

[System.Serializable]
public enum CullingCameraOption_OutsideAllAreas_Auto
{
	PrintErrorHideAllGroups, 
	PrintErrorShowAllGroups,
	HideAllGroups, 
	ShowAllGroups, 
	/// <summary>
	/// Only the automatic variant offers DoNothing; keep the matching values in the same order as
	/// the manual one.
	/// </summary>
	DoNothing
}

public enum PunchID
{
	none,
	punch1,
	punch2,
	punch3,
}

public enum Punch2Id
{
	simple,
	weapon,
}

/// <summary>
/// Passed as the damage source, as virgilVeltetra is when this character drops the player.
/// </summary>
public enum EnemyTypeID 
{
	none,
	jude,
	veltetra,
	rebeca,
	synelia,
	virgilVeltetra,
}

/// <summary>
/// Values are only names; reordering changes their numbers and any stored or serialized use of
/// them.
/// </summary>
public enum EnemyFlagIDS
{
	isRandomRunTriggerEntered,
	isChargeTriggerEntered,	
	isHeadOn,
	isRespawning,
	isGrabed,
	isStabed,
	isMoving,
	isColliding,
	isTriggered,
	isStunned,
	isAtRange,	
	isSpawnTriggerEntered,
	isPreparedToCharge,
	isPreparedToChargeActivated,
	isSpawned,
	canThrowOff,
	isFollowing,
	isSmoothFollowing,
	isAnyCollisionChargeStop,
	isPunched1,
	isPunched2,
	isPunched3,
	canPunche1,
	canPunche2,
	canPunche3,
	hasBeenSeen,
	isPunch1CoolDownOff,
	isPunch2CoolDownOff,
	isPunch3CoolDownOff,
	isStunCoolDownOff,
	isUseCDistOnForce,
	isAtStabRange,
	isAtGrabRange,
	isAllAtackTriggersEnabled,
	isFacingPlayer,
	isUnChargeOnHit,
	isRotatePlayer,
	isInAttack,
	isOnPunch,	
	isAfterChargeStun,
	isStuckOn,
	isCanTakeDamage,
	isJumpedOn,
	isTurnTriggerEntered,
	isAgressive,
	isInMeleeAttackRange,
	isPreparedToPunch,
	isPreparedToPunchActivated,
	
	isIn3StabStun,
	
	isOnOtherSide,
	isClimbingOff,
	isAttached,
	shouldThrowBack,
	isAtJumpOnRange
}
public enum TerrainType
{
	world,
	hell,
}

public enum EnemyBodyPart
{
	neck,
	back,
	front,
}

public enum EnemyTriggerTypeID
{
	none,
	grab,
	stab,
	meleeAttack
}

public enum GroundType 
{
	trainWagon,
	betweenWagons,
	forest,
	church,
	basement,
	glass,	
	metal,	
	wood,	
	water,
}

/// <summary>
/// Animation types for all characters share one enum, grouped by character name prefix; adding in
/// the middle shifts the numbers of later values.
/// </summary>
public enum AnimationType
{
	judeIdle,
	judeGrabbed,
	judePunched,
	judeHeadlessIdle,
	
	judeStartGrab,
	
	
	
	veltetraPrepareToCharge,
	veltetraCharge,
	veltetraWalk,	
	veltetraGrabed,
	veltetraStunned,
	veltetraDamage1,
	veltetraDamage2,
	veltetraDamage3,
	veltetraTurning,
	
	rebecaIdle,
	rebecaWalk,
	rebecaCharge,
	rebecaStab,
	rebecaDamage1,
	rebecaDamage2,
	rebecaDamage3,
	rebecaAttack,
	rebecaHold,
	rebecaPush,
	rebecaStun,
	rebecaShakeOff,
	rebecaPrepareToCharge,
	rebecaTurn,
	
	syneliaIdle,
	syneliaMove,
	
	motherIdle,
	motherWalk,
	
	motherStab1,
	motherStab2,
	motherStab3,
	motherStab4,
	motherStab5,
	motherStab6,
	
	motherIndicationStart,
	motherIndicationEnd,
	motherIndicationHold,
	
	motherStabNeck,
	motherGrabNeck,
	motherHoldNeck,
	
	motherPickUp,
	
	motherOpen,
	
	motherStabEyesOne,
	motherStabEyesTwo,
	
	motherBackStabOne,
	motherBackStabTwo,	
	motherBackStabThree,
	motherBackStabFour,
	motherBackStabIdle,
	
	motherShardIdle,
	motherStareAtShardIdle,
	motherGlanceAtShard,
	
	motherDraggedIdle,
	
	motherHoldDoor,
	
	virgilIdle,
	virgilWalk,
	virgilStabbed,
	virgilCarrying,
	virgilVomiting,
	virgilAllFour,
	virgilWaving,
	virgilDragging,
	virgilPointing,
	
	batIdle,
	batShoulder,
	
	sonTurnAround,
}

public enum ColorID
{
	BlueLight,
	BlueDrak,
	GreenLight,
	GreenDark,
	RedLight,
	RedDark,
	YellowLight,
	YellowDark,
	Transparent,
}

// TestSpawn
public enum TestingSpawnPoint
{
	DontMove,
	SpawnAtJude,
	SpawnAtVeltetra,
	SpawnAtThomas,
	SpawnAtSynelia,
	SpawnAtRebeca,
	SpawnAtVirgilVeltetra,
	SpawnAtDissectionRoom,
	SpawnAtLastWagon,
};
public enum TriggerID
{
	JudeIdle,
	JudeActivation,
	JudeCharge,
	VeltetraSpawn,
	WorldToHell,
	VeltetraTurn,
	RebecaAgressive,
	DoorCloseAndTrainDestruction,
	Cookie,
}

public enum AxisID
{
	X,Y,Z,
}

public enum SideID
{
	one, other,
}
