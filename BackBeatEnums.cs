/*
 * Declares the shared enums and constant sets that the game scripts use for culling choices, enemy
 * types and flags, triggers, animations, ground, colors and test spawn points. EnemyFlagIDS is the
 * master list of enemy flag slots. EnemyStatusFlags, EnemyFlagsID, EnemyFlags, NPFlag and AIFlag
 * hold aliases whose values are cast from it, so several names can reach the same slot. Moving a
 * name in EnemyFlagIDS therefore renumbers every alias of it at once. The culling enums come in
 * manual and _Auto pairs whose shared values sit at the same positions.
 */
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
	/// <summary>
	/// Same three values in the same order as CullingOptions, so an int cast between the two enums
	/// keeps the meaning, and 0 is the underscore in both.
	/// </summary>
	_,
	Show,
	AlwaysHide
}

[System.Serializable]
public enum CullingCameraOption_OutsideAllAreas
{
	/// <summary>
	/// This first value is 0, so a new serialized field of this type starts as print an error and
	/// hide all groups.
	/// </summary>
	PrintErrorHideAllGroups, 
	PrintErrorShowAllGroups,
	HideAllGroups, 
	ShowAllGroups, 
}

[System.Serializable]
public enum CullingCameraOption_OutsideAllAreas_Auto
{
	/// <summary>
	/// Values 0 to 3 equal those of CullingCameraOption_OutsideAllAreas, so a cast from the manual
	/// enum lands on the same choice; DoNothing is 4.
	/// </summary>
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
	/// <summary>
	/// none is 0, the value of an unset punch field.
	/// </summary>
	none,
	punch1,
	punch2,
	punch3,
}

public enum Punch2Id
{
	normal,
	weapon,
}

/// <summary>
/// Passed as the damage source, as virgilVeltetra is when this character drops the player.
/// </summary>
public enum EnemyTypeID 
{
	/// <summary>
	/// none is 0, the default when no enemy is named as a damage source.
	/// </summary>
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
	/// <summary>
	/// Numbering starts at 0 here and rises by one per name, so isPreparedToCharge is 12 and
	/// isSpawned is 14; the alias enums below copy these numbers.
	/// </summary>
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
	isAtJumpOnRange,
	// Own slots for the names below that no slot above means.
	isChargeAttack, isDead, isOnShakeOffFreeze, isOnShakeOff, isOnKnockDown, isDeadCoroutine, isInTantrum, isKeepingDistance, canFollow, isAtDoor,
	isActive, awaitPlayer, awaitEnemy, hasNeckWeakPoint, hasFrontWeakPoint, hasBackWeakPoint, climbingOn, shortRange, mediumRange, longRange,
	shortAttackReady, longAttackReady, trippleAttackReady, killAnimationIsPlaying, judeIsCutScene, isEnabled,
	isAlive, headRenderEnable, moveHandlle, renderOn, grabStab, extendedStab, climbedRangeTrigger, additionalStabClimbOff, shaky,
	holdFromCollision, gliding, hasConstroledCapsCol
}

// The other names the enemy scripts index EnemyStatus.Flags with: each is the EnemyFlagIDS slot
// of the same meaning, so a flag written under one name is read under the other.
public enum EnemyStatusFlags
{
	/// <summary>
	/// Each value is a cast, so PREPARE_TO_CHARGE is 12, the index of isPreparedToCharge, and
	/// follows that name if it moves.
	/// </summary>
	PREPARE_TO_CHARGE = (int)EnemyFlagIDS.isPreparedToCharge, PREPARE_ATTACK = (int)EnemyFlagIDS.isPreparedToChargeActivated, PREPARE_TO_PUNCH = (int)EnemyFlagIDS.isPreparedToPunch,
	/// <summary>
	/// ON_PUNCH points at isAfterChargeStun, not at isOnPunch, so isOnPunch is not reached through
	/// this enum.
	/// </summary>
	CHARGE_ATTACK = (int)EnemyFlagIDS.isChargeAttack, FOLLOW = (int)EnemyFlagIDS.isFollowing, ON_PUNCH = (int)EnemyFlagIDS.isAfterChargeStun, STAB_DELAY = (int)EnemyFlagIDS.isIn3StabStun,
	TEST_PUNCH = (int)EnemyFlagIDS.canPunche1, TEST_KICK = (int)EnemyFlagIDS.canPunche2, TEST_3RDPUNCH = (int)EnemyFlagIDS.canPunche3,
	TEST_PUNCH1 = (int)EnemyFlagIDS.isPunch1CoolDownOff, TEST_PUNCH2 = (int)EnemyFlagIDS.isPunch2CoolDownOff, TEST_PUNCH3 = (int)EnemyFlagIDS.isPunch3CoolDownOff,
	PUNCH1_HIT = (int)EnemyFlagIDS.isPunched1, PUNCH2_HIT = (int)EnemyFlagIDS.isPunched2, PUNCH3_HIT = (int)EnemyFlagIDS.isPunched3,
	PLAYER_IN_RANGE = (int)EnemyFlagIDS.isAtRange, ON_STAB = (int)EnemyFlagIDS.isStabed, THROW_BACK = (int)EnemyFlagIDS.canThrowOff, PLAYER_ATTACHED = (int)EnemyFlagIDS.isAttached, ATTACK = (int)EnemyFlagIDS.isInAttack,
	DEAD = (int)EnemyFlagIDS.isDead, DEAD_COROUTINE = (int)EnemyFlagIDS.isDeadCoroutine, ON_SHAKE_OFF_FREEZE = (int)EnemyFlagIDS.isOnShakeOffFreeze, ON_SHAKE_OFF = (int)EnemyFlagIDS.isOnShakeOff,
	/// <summary>
	/// ON_KNOCK_DOWN uses the isAnyCollisionChargeStop slot, not isOnKnockDown, so it carries the
	/// same number as EnemyFlagsID.hitWall.
	/// </summary>
	ON_KNOCK_DOWN = (int)EnemyFlagIDS.isAnyCollisionChargeStop, TANTRUM = (int)EnemyFlagIDS.isInTantrum, KEEP_DISTANCE = (int)EnemyFlagIDS.isKeepingDistance, CAN_FOLLOW = (int)EnemyFlagIDS.canFollow, AT_DOOR = (int)EnemyFlagIDS.isAtDoor
}

public enum EnemyFlagsID
{
	/// <summary>
	/// Several names match other aliases: stabTriggerIsStabed and EnemyStatusFlags.ON_STAB are both
	/// isStabed (5), and isStuned is isStunned (9).
	/// </summary>
	hasSpawned = (int)EnemyFlagIDS.isSpawned, canMove = (int)EnemyFlagIDS.isMoving, stabTriggerIsStabed = (int)EnemyFlagIDS.isStabed, isStuned = (int)EnemyFlagIDS.isStunned,
	/// <summary>
	/// gassThrowBack uses canThrowOff, like THROW_BACK, while gassThrowBackAfter uses the separate
	/// shouldThrowBack slot.
	/// </summary>
	gassThrowBack = (int)EnemyFlagIDS.canThrowOff, gassThrowBackAfter = (int)EnemyFlagIDS.shouldThrowBack, readyToStab = (int)EnemyFlagIDS.isAtStabRange, readyToGrab = (int)EnemyFlagIDS.isAtGrabRange,
	meleeAttackReady = (int)EnemyFlagIDS.isInMeleeAttackRange, meleeAttackIsOn = (int)EnemyFlagIDS.isInAttack, stunAttackReady = (int)EnemyFlagIDS.isStunCoolDownOff, hitWall = (int)EnemyFlagIDS.isAnyCollisionChargeStop,
	isDead = (int)EnemyFlagIDS.isDead, isActive = (int)EnemyFlagIDS.isActive, awaitPlayer = (int)EnemyFlagIDS.awaitPlayer, awaitEnemy = (int)EnemyFlagIDS.awaitEnemy, climbingOn = (int)EnemyFlagIDS.climbingOn,
	hasNeckWeakPoint = (int)EnemyFlagIDS.hasNeckWeakPoint, hasFrontWeakPoint = (int)EnemyFlagIDS.hasFrontWeakPoint, hasBackWeakPoint = (int)EnemyFlagIDS.hasBackWeakPoint,
	shortRange = (int)EnemyFlagIDS.shortRange, mediumRange = (int)EnemyFlagIDS.mediumRange, longRange = (int)EnemyFlagIDS.longRange, shortAttackReady = (int)EnemyFlagIDS.shortAttackReady,
	longAttackReady = (int)EnemyFlagIDS.longAttackReady, trippleAttackReady = (int)EnemyFlagIDS.trippleAttackReady, killAnimationIsPlaying = (int)EnemyFlagIDS.killAnimationIsPlaying,
	judeIsCutScene = (int)EnemyFlagIDS.judeIsCutScene, isEnabled = (int)EnemyFlagIDS.isEnabled
}

public enum EnemyFlags
{
	/// <summary>
	/// charging equals CHARGE_ATTACK and AIFlag.bCharging, and isGrabed is 4 like
	/// AIFlag.bIsBeingHeld.
	/// </summary>
	isSpawned = (int)EnemyFlagIDS.isSpawned, hasHead = (int)EnemyFlagIDS.isHeadOn, isMoving = (int)EnemyFlagIDS.isMoving, isGrabed = (int)EnemyFlagIDS.isGrabed, charging = (int)EnemyFlagIDS.isChargeAttack,
	/// <summary>
	/// getPlayerParent and grabOn share the isAttached value, so Enum.ToString or GetName on that
	/// value may give either name.
	/// </summary>
	getPlayerParent = (int)EnemyFlagIDS.isAttached, grabOn = (int)EnemyFlagIDS.isAttached, spawnTurnTrigger = (int)EnemyFlagIDS.isTurnTriggerEntered,
	isAlive = (int)EnemyFlagIDS.isAlive, headRenderEnable = (int)EnemyFlagIDS.headRenderEnable, moveHandlle = (int)EnemyFlagIDS.moveHandlle, renderOn = (int)EnemyFlagIDS.renderOn, grabStab = (int)EnemyFlagIDS.grabStab,
	extendedStab = (int)EnemyFlagIDS.extendedStab, climbedRangeTrigger = (int)EnemyFlagIDS.climbedRangeTrigger, additionalStabClimbOff = (int)EnemyFlagIDS.additionalStabClimbOff, shaky = (int)EnemyFlagIDS.shaky
}

// Indexed with no cast, so these are int constants.
public static class NPFlag
{
	/// <summary>
	/// inspection is 4 (isGrabed), navigation is isAtGrabRange and onAir is isStuckOn, so these
	/// indexes carry the same numbers as the enemy aliases of those slots.
	/// </summary>
	public const int inspection = (int)EnemyFlagIDS.isGrabed, climbingAnim = (int)EnemyFlagIDS.isClimbingOff, onAir = (int)EnemyFlagIDS.isStuckOn, attack = (int)EnemyFlagIDS.isInAttack,
		navigation = (int)EnemyFlagIDS.isAtGrabRange, jump1over2 = (int)EnemyFlagIDS.isAtJumpOnRange, gliding = (int)EnemyFlagIDS.gliding,
		holdFromCollision = (int)EnemyFlagIDS.holdFromCollision, hasConstroledCapsCol = (int)EnemyFlagIDS.hasConstroledCapsCol;
}

public static class AIFlag
{
	/// <summary>
	/// bIsBeingHeld has the same value as NPFlag.inspection, both being isGrabed.
	/// </summary>
	public const int bCharging = (int)EnemyFlagIDS.isChargeAttack, bIsBeingHeld = (int)EnemyFlagIDS.isGrabed;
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
	/// <summary>
	/// stunAttackReady shares the line but is a separate value, 4, after meleeAttack at 3.
	/// </summary>
	meleeAttack, stunAttackReady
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
	/// <summary>
	/// judeIdle is 0 and each name adds one, so veltetraPrepareToCharge is 5 after judeStartGrab at
	/// 4.
	/// </summary>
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
	
	/// <summary>
	/// Virgil_Veltetra plays virgilCarrying when the grab starts, virgilIdle after landing and
	/// virgilWaving after a fall.
	/// </summary>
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
	/// <summary>
	/// DontMove is 0, the default, which leaves the spawn where it is.
	/// </summary>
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
	/// <summary>
	/// JudeIdle is 0; each trigger name maps to one number by position.
	/// </summary>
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
	/// <summary>
	/// X, Y and Z are 0 to 2, and the signed directions follow as 3 to 5.
	/// </summary>
	X,Y,Z, xPositive, xNegative, zPositive,
}

public enum SideID
{
	/// <summary>
	/// one is 0 and other is 1.
	/// </summary>
	one, other,
}
