/*
 * Declares the id enums for the behaviour library: action ids, placeholder context, decorator and
 * priority types, and the tree types used by InstantiateTree and Type.
 */
using Behave.Runtime;
using Behave.Assets;

public partial class BLBehaviourLibrary : IBehaveAsset
{
    public enum ActionType
    {
        /// <summary>
        /// Members after Flap number upward by one, so IsAttached is 73 and Unknown is 74;
        /// inserting a member shifts every later value and pushes Unknown onto 75, which IsAction
        /// rejects and IsDecorator claims.
        /// </summary>
        Flap = 1,
        IsStunned,
        Idle,
        IsHeadOn,
        Stun,
        IsPlayerDead,
        Reset,
        RandomWalk,
        IsAtGrabRange,
        IsGrabed,
        ShakeOff,
        UnStun,
        IsAtStabRange,
        IsStabed,
        IsPlayerGrabingDoor,
        IsDoorLocked,
        UsePunch1,
        DisablePunch1,
        LockPlayerControls,
        SpawnBehind,
        IsPlayerFacing,
        Punch3,
        RotatePlayer,
        UnlockPlayerControls,
        SetIsInAttack,
        IsInAttack,
        CanThrowOff,
        Punch1,
        Spawn,
        IsSpawnTriggerEntered,
        IsDead,
        Die,
        Follow,
        IsPunch2CoolDownOff,
        HasBeenSeen,
        IsEnemyFacing,
        PrepareToCharge,
        IsPreparedToCharge,
        AnyCollisionCargeStop,
        UsePunch2,
        OnPunch,
        IsPreparingToCharge,
        IsStuckOn,
        IsAterChargeStun,
        IncrementStabed,
        ClimbOff,
        IsTurnTriggerEntered,
        DestroyTurnTrigger,
        Stabed3Times,
        DisableCharge,
        FixedDirectionCharge,
        IsInChargeRange,
        IsIn3StabStun,
        IsAgressive,
        True,
        New_action,
        TakeDamage,
        IsInMeleeRange,
        IsInChargeAttack,
        PrepareToPunch,
        IsPreparedToPunch,
        IsInPunch,
        ResetStabed,
        IsInPunchRange,
        ThrowBack,
        CanPassWall,
        GrabPlayer,
        NoPassWall,
        MoveToDestination,
        IsOnOtherSide,
        IsAtDestination,
        ReleasePlayer,
        IsAttached,
        Unknown
    }
    
    public enum ContextType
    {
        Unknown = 0
    }
    
    public enum DecoratorType
    {
        /// <summary>
        /// Starts right after the last action id, keeping decorator and action ids apart.
        /// </summary>
        Unknown = 75
    }
    
    public enum PriorityType
    {
        Unknown = 0
    }
    
    public enum TreeType
    {
        /// <summary>
        /// These values pair with the cases in InstantiateTree and Type; Unknown (4) has no case in
        /// InstantiateTree and yields null.
        /// </summary>
        EnemyBehaviour_JudeEnemyTreeV2 = 0,
        EnemyBehaviour_VeltetraTree = 1,
        EnemyBehaviour_RebecaTree = 2,
        EnemyBehaviour_SyneliaTree = 3,
        Unknown = 4
    }
}
