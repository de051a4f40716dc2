/*
 * Lets callers drive Unity's legacy Animation component by AnimationType instead of by clip name.
 * Every method first turns the type into a clip name through GetAnimationName, then indexes,
 * plays, cross-fades or queues that clip on the component it is given. The class keeps no state of
 * its own; all state lives in the Animation passed in. Only the two-argument PlayAnimation refuses
 * to start a clip while one of the listed mother stab, back-stab, eye-stab or shard-glance clips
 * is running. The other play methods check at most their own clip.
 */
using UnityEngine;

	public static class AnimationManager 
	{
		/// <summary>
		/// Indexing by clip name gives that clip's AnimationState. A higher layer number takes
		/// priority over lower layers when clips blend.
		/// </summary>
		public static void SetAnimationLayer(Animation target, AnimationType type, int layer)
		{			
			target[GetAnimationName(type)].layer = layer;
		}
		
		public static void PlayAnimation(Animation target, AnimationType type)
		{
			// The cross-fade starts only if the requested clip is not already running, so calling
			// this every frame does not restart it. It also waits until none of the listed mother
			// clips is playing, so calls through this overload cannot cut those clips short. Types
			// left off this list get no such protection.
			if(!target.IsPlaying(GetAnimationName(type)) && 
				!target.IsPlaying(GetAnimationName(AnimationType.motherStabNeck)) &&
				!target.IsPlaying(GetAnimationName(AnimationType.motherStab1)) && 
				!target.IsPlaying(GetAnimationName(AnimationType.motherStab2)) &&
				!target.IsPlaying(GetAnimationName(AnimationType.motherStab3)) &&
				!target.IsPlaying(GetAnimationName(AnimationType.motherStab4)) &&
				!target.IsPlaying(GetAnimationName(AnimationType.motherStab5)) &&
				!target.IsPlaying(GetAnimationName(AnimationType.motherStab6)) &&
				!target.IsPlaying(GetAnimationName(AnimationType.motherBackStabOne)) && 
				!target.IsPlaying(GetAnimationName(AnimationType.motherBackStabTwo)) &&
				!target.IsPlaying(GetAnimationName(AnimationType.motherBackStabThree)) &&
				!target.IsPlaying(GetAnimationName(AnimationType.motherBackStabFour)) &&
				!target.IsPlaying(GetAnimationName(AnimationType.motherGlanceAtShard)) &&
				!target.IsPlaying(GetAnimationName(AnimationType.motherStabEyesOne)) &&
				!target.IsPlaying(GetAnimationName(AnimationType.motherStabEyesTwo))
				)
			{
				target.CrossFade(GetAnimationName(type));
			}			 
		}
		
		public static void PlayAnimationAtSpeed(Animation target, AnimationType type, float speed)
		{
			// The speed is set only when the clip is not already playing. A running clip keeps its
			// current speed, and a call with another speed has no effect until the clip stops.
			if(!target.IsPlaying(GetAnimationName(type)))
			{
				target[GetAnimationName(type)].speed = speed;
				target.CrossFade(GetAnimationName(type));
			}			 
		}
		
		
		public static void QueAnimation(Animation target, AnimationType type)
		{
			// With its default settings, CrossFadeQueued waits for the clips now playing to
			// complete before it fades this one in.
			target.CrossFadeQueued(GetAnimationName(type));
		}
		
		public static void QueAnimation(Animation target, AnimationType type, float fadeLength)
		{
			target.CrossFadeQueued(GetAnimationName(type), fadeLength);
		}
		
		/* ***** 这两个function的意义是 将一个动画只应用在某个特定的物件之上 ***** */
		public static void PlayAnimationOnBodyPart(Animation target, AnimationType type, Transform bodypart)
		{
			// AddMixingTransform limits the clip to this transform and, by default, its children.
			// Layer 5 lifts the clip above lower layers, so clips on those layers keep driving the
			// rest of the body.
			target[GetAnimationName(type)].AddMixingTransform(bodypart);
			target[GetAnimationName(type)].layer = 5;
			target.CrossFade(GetAnimationName(type));	
		}
		
		public static void QueAnimationOnBodyPart(Animation target, AnimationType type, Transform bodypart)
		{
			// Same setup as PlayAnimationOnBodyPart, but the clip starts only after the clips now
			// playing complete.
			target[GetAnimationName(type)].AddMixingTransform(bodypart);
			target[GetAnimationName(type)].layer = 5;
			target.CrossFadeQueued(GetAnimationName(type));	
		}
		
		public static void PlayAnimation(Animation target, AnimationType type, float fadeLength)
		{			
			// Unlike the two-argument overload, this one checks target for null and ignores the
			// mother clip guard. It fades in over fadeLength seconds.
			if(target != null && !target.IsPlaying(GetAnimationName(type)))
			{
				target.CrossFade(GetAnimationName(type), fadeLength);
			}			
		}
		
		public static void SetAnimationSpeed(Animation target, AnimationType type, float speed)
		{			
			// Reaches the clip through the component's animation property, that is, the Animation
			// on the same GameObject, instead of indexing target directly.
			target.animation[GetAnimationName(type)].speed = speed;
		}
					
		public static void PlayAnimationWithouFade(Animation target, AnimationType type)
		{
			// Play starts the clip at once with no blend and, by default, stops other clips on the
			// same layer.
			target.Play(GetAnimationName(type));	
		}
		
		public static bool IsAnimationPlaying(Animation target, AnimationType type)
		{			
			return target.IsPlaying(GetAnimationName(type)); 
		}
		
		public static void StopAnimation(Animation target)
		{			
			target.Stop();
		}
		
		/// <summary>
		/// Several types share one clip name (judeIdle and veltetraWalk both give "walk"). Each type
		/// must have a case here, or an error is logged and an empty name is returned.
		/// </summary>
		public static string GetAnimationName(AnimationType type)
		{
			switch(type)	
			{
				case AnimationType.judeHeadlessIdle:
					return "headlessrun";

				case AnimationType.judePunched:
					return "stunned";
					
				case AnimationType.judeGrabbed:
					return "hold";

				case AnimationType.judeIdle:					
					return "walk";
										
				case AnimationType.judeStartGrab:					
					return "beinggrabbed";
					

				case AnimationType.veltetraPrepareToCharge:
					return "preparingCharge";

				case AnimationType.veltetraCharge:
					return "run";

				case AnimationType.veltetraWalk:
					return "walk";
					
					
				case AnimationType.veltetraGrabed:
					return "Veltetra_ShakeOf";

				case AnimationType.veltetraStunned:
					return "Veltetra_Stunned";
					
				case AnimationType.veltetraDamage1:
					return "Veltetra_Damage1";
					
				case AnimationType.veltetraDamage2:
					return "Veltetra_Damage2";
					
				case AnimationType.veltetraDamage3:
					return "Veltetra_Damage3";
					
				case AnimationType.veltetraTurning:
					return "Veltetra_turning";
					

				case AnimationType.rebecaIdle:					
					return "Swan_Idle";

				case AnimationType.rebecaWalk:
					return "Swan_Walk";

				case AnimationType.rebecaAttack:
					return "Swan_Attack";
					
				case AnimationType.rebecaCharge:
					return "Swan_Charging";
					
				case AnimationType.rebecaStab:
					return "Swan_Stabbed";

				case AnimationType.rebecaDamage1:
					return "Swan_TakeDamage1";

				case AnimationType.rebecaDamage2:
					return "Swan_TakeDamage2";

				case AnimationType.rebecaDamage3:
					return "Swan_TakeDamage3";

				
				case AnimationType.rebecaHold:
					return "Swan_Hold";

				case AnimationType.rebecaPush:
					return "Swan_Push";

				case AnimationType.rebecaStun:
					return "Swan_Stunned";

				case AnimationType.rebecaShakeOff:
					return "Swan_ShakeOff";

				case AnimationType.rebecaPrepareToCharge:
					return "Swan_Precharge";
					
				case AnimationType.rebecaTurn:
					return "Swan_Turn";

					
								
				case AnimationType.syneliaIdle:					
					return "Snail_Idle";
					
				case AnimationType.syneliaMove:
					return "Snail_walk";
					

				case AnimationType.motherIdle:
					return "Mother_Idle";
					
				case AnimationType.motherWalk:
					return "Mother_WalkCycle";
				
				// The six stab types map to three numbered clips and three variation clips. All
				// six are in PlayAnimation's guard list.
				case AnimationType.motherStab1:					
					return "Mother_Stab";
										
				case AnimationType.motherStab2:
					return "Mother_Stab02";
					
				case AnimationType.motherStab3:
					return "Mother_Stab03";
					
				case AnimationType.motherStab4:					
					return "Mother_Stab_Variation1";
										
				case AnimationType.motherStab5:
					return "Mother_Stab_Variation2";
					
				case AnimationType.motherStab6:
					return "Mother_Stab_Variation3";
				
				case AnimationType.motherIndicationStart:					
					return "Mother_Indication_Start";
				
				case AnimationType.motherIndicationHold:
					return "Mother_Indication_Hold";
					
				case AnimationType.motherIndicationEnd:
					return "Mother_Indication_End";
				
				// The three neck types are phases of one clip set: grab is _Start, hold is _Hold
				// and stab is _End. Only the stab phase is guarded in PlayAnimation.
				case AnimationType.motherStabNeck:
					return "Mother_Stab_Chicken_End";
				
				case AnimationType.motherGrabNeck:
					return "Mother_Stab_Chicken_Start";
				
				case AnimationType.motherHoldNeck:
					return "Mother_Stab_Chicken_Hold";
					
				case AnimationType.motherPickUp:
					return "Mother_Pickup";

				case AnimationType.motherOpen:
					return "Mother_Open";

				case AnimationType.virgilIdle:
					return "Virgil_Standing_Idle";
				
				case AnimationType.virgilWalk:
					return "Virgil_walk 1";
				
				case AnimationType.virgilStabbed:
					return "Virgil_Stabbed";
				
				case AnimationType.virgilCarrying:
					return "Virgil_Carrying_New";
					
				case AnimationType.virgilVomiting:
					return "Virgil_Vomiting";
					
				case AnimationType.virgilAllFour:
					return "Virgil_All4_Idle";
					
				case AnimationType.virgilWaving:
					return "Virgil_Waving";
					
				case AnimationType.virgilDragging:
					return "Virgil_Drag";

				case AnimationType.virgilPointing:
					return "Virgil_Pointing";

				case AnimationType.motherStabEyesOne:
					return "Mother_EyeStab01";

				case AnimationType.motherStabEyesTwo:
					return "Mother_EyeStab02";
					
				// Back-stab one to four are guarded in PlayAnimation. The back-stab idle below is
				// not, so a plain PlayAnimation call can replace it.
				case AnimationType.motherBackStabOne:
					return "Mother_Bullstab1";
					
				case AnimationType.motherBackStabTwo:
					return "Mother_Bullstab2";
					
				case AnimationType.motherBackStabThree:
					return "Mother_Bullstab3";
					
				case AnimationType.motherBackStabFour:
					return "Mother_Bullstab4";
					
				case AnimationType.motherBackStabIdle:
					return "Mother_Bullstab_Idle";

				case AnimationType.motherShardIdle:
					return "Mother_Glass_Shard_Idle";
					
				case AnimationType.motherStareAtShardIdle:
					return "Mother_Stare_At_Shard";
					
				// Only the glance is guarded; the shard idle and stare clips above can be
				// interrupted.
				case AnimationType.motherGlanceAtShard:
					return "Mother_Glance_At_Shard";
					
				case AnimationType.motherDraggedIdle:
					return "Mother_Carried_Idle";
					
				case AnimationType.motherHoldDoor:
					return "Mother_Hold_Door";
					
				case AnimationType.batIdle:
					return "Bat_Breathing_Idle";
					
				case AnimationType.batShoulder:
					return "Bat_Shoulder_Idle";
					
				case AnimationType.sonTurnAround:				
					return "Son_TurningAround_Final";

				// Every method given an unmapped type goes on to work with this empty name instead
				// of a real clip.
				default:
					Debug.LogError("The name of the animation type: "+ type + " is not defined in the GetAnimationName method in the AnimationManager");
					return string.Empty;
			}
		}
	}
