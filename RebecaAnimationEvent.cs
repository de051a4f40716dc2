/*
 * Each lowercase method plays one assigned SoundSource through SoundSource.TryPlay. The class also
 * runs a punch handshake with an EnemyStatus, and punch handling does nothing until SetEnemyStatus
 * has supplied one. PunchPlayer marks a landed punch, so the following EndPunch skips
 * AnimationOnPunch(false). ResetWasPunched clears that mark for the next attempt.
 */
using UnityEngine;

public class RebecaAnimationEvent : MonoBehaviour {

	private EnemyStatus _enemyStatus;
	private bool _wasPunched;
		
public SoundSource chargeAU;
public SoundSource holdAU;
public SoundSource idleAU;
public SoundSource pushAU;
public SoundSource pushAU2;
public SoundSource shakeAU;
public SoundSource stabbedAU;
public SoundSource stunnedAU;
public SoundSource Damage1AU;
public SoundSource Damage2AU;
public SoundSource Damage3AU;
public SoundSource walkAU;
public SoundSource prechargeAU;
public SoundSource attackAU;
public SoundSource turningAU;
public SoundSource rebeccascreamAU;
public SoundSource hitwall_au;
public SoundSource hitplayer_au;
public SoundSource jumpon_au;


void pushau2() {

	SoundSource.TryPlay(pushAU2);
		
}

void SCREAMrebecca() {

	SoundSource.TryPlay(rebeccascreamAU);
		
}

void chargeaudio ()
{
	SoundSource.TryPlay(chargeAU);
}

void holdau ()
{
	SoundSource.TryPlay(holdAU);
}


void idleau ()
{
	SoundSource.TryPlay(idleAU);
}


void pushau ()
{
	SoundSource.TryPlay(pushAU);
}

void shakeau ()
{
	SoundSource.TryPlay(shakeAU);
}

void stabbedau ()
{
	SoundSource.TryPlay(stabbedAU);
}

void stunnedau ()
{
	SoundSource.TryPlay(stunnedAU);
}

void damage1audio ()
{
	SoundSource.TryPlay(Damage1AU);
}

void damage2audio ()
{
	SoundSource.TryPlay(Damage2AU);
}

void damage3audio ()
{
	SoundSource.TryPlay(Damage3AU);
}

void walkaudio ()
{
	SoundSource.TryPlay(walkAU);
}

void prechargeaudio ()
{
	SoundSource.TryPlay(prechargeAU);
}

void attackingaudio ()
{
	SoundSource.TryPlay(attackAU);
}

void turningaudio ()
{
	SoundSource.TryPlay(turningAU);
}


/// <summary>
/// The three public hit methods log a line before playing their sound.
/// </summary>
public void hitwall() {
Debug.Log ("hit wall");
SoundSource.TryPlay(hitwall_au);
	
}

public void hitplayer()
{
	Debug.Log ("hit player");
	SoundSource.TryPlay(hitplayer_au);
}

public void jumpon()
{
	Debug.Log ("jumpon");
	SoundSource.TryPlay(jumpon_au);
}


	public void SetEnemyStatus(EnemyStatus es)
	{
		_enemyStatus = es;
	}
	
public void ResetWasPunched()
{	
	if(_enemyStatus != null)
	{
		// The reset is skipped when no status is set, like the other punch methods.
		_wasPunched = false;
	}
}
	
	public void PunchPlayer() 
	{
		if(_enemyStatus!=null)
		{
			// A punch lands only while both the charging and being-held flags are set; otherwise
			// _wasPunched keeps its value.
			if(_enemyStatus.Flags[AIFlag.bCharging] && _enemyStatus.Flags[AIFlag.bIsBeingHeld])
			{
				_wasPunched = true;
				
				_enemyStatus.AnimationPunch();
				_enemyStatus.AnimationOnPunch(true);			
			}
		}
	}
	
	public void EndPunch() 
	{
		if(_enemyStatus!=null)
		{
			// A landed punch has already sent AnimationOnPunch(true), so false is sent only when
			// no punch landed since the last ResetWasPunched.
			if(!_wasPunched)
			{
				_enemyStatus.AnimationOnPunch(false);	
			}
		}		
	}	
}
