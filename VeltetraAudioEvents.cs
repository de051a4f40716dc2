/*
 * Plays a creature's action sounds through SoundSource.TryPlay, one method per sound. The three
 * hurt methods count their calls and play only on chosen counts.
 */
using UnityEngine;

public class VeltetraAudioEvents : MonoBehaviour {
	
	public SoundSource charge1_au;
	public SoundSource charge2_au;
	public SoundSource shaking_au;
	public SoundSource run_au;
	public SoundSource walk_au;
	public SoundSource stun_au;
	public SoundSource hurt1_au;
	public SoundSource hurt2_au;
	public SoundSource hurt3_au;
	public SoundSource hitwall_au;
	public SoundSource hitplayer_au;
	public SoundSource stabeffect;
	public SoundSource jumpon_au;
	
	private bool hurt1bool = false;
	private bool hurt2bool = false;
	private bool hurt3bool = false;
	
	/// <summary>
	/// These counters are never reset, so each hurt sound plays only on its listed counts during
	/// the component's lifetime.
	/// </summary>
	private int hurt1second = 0;
	private int hurt2second = 0;
	private int hurt3second = 0;
	
	private void preparingcharge() {
		SoundSource.TryPlay(charge1_au);
	}
	
	private void getstabbed(){
		SoundSource.TryPlay(stabeffect);
	}
	
	private void preparingcharge2() {
		SoundSource.TryPlay(charge2_au);
	}
	
	private void shaking() {
		SoundSource.TryPlay(shaking_au);
	}
	
	private void run() {
		SoundSource.TryPlay(run_au);
	}
	
	private void walk() {
		SoundSource.TryPlay(walk_au);
	}
	
	/// <summary>
	/// Plays the stun sound source.
	/// </summary>
	private void shake() {
		SoundSource.TryPlay(stun_au);
	}
	
	/// <summary>
	/// Plays only on the 1st and 4th call. For example, calls 1 to 5 play on call 1 and call 4, and
	/// later calls stay silent.
	/// </summary>
	private void hurt1() {
		hurt1second++;
		if (hurt1second==1 || hurt1second == 4 ) {
			SoundSource.TryPlay(hurt1_au);
		}
	}
	
	private void hurt2() {
		hurt2second++;
		if (hurt2second==1 || hurt2second == 4 ) {
			SoundSource.TryPlay(hurt2_au);
		}
	}
	
	private void hurt3() {
		hurt3second++;
		// Plays on calls 1, 4, 8 and 12, so four times at most.
		if (hurt3second==1 || hurt3second == 4 || hurt3second == 8 || hurt3second == 12 ) {
			SoundSource.TryPlay(hurt3_au);
		}
	}
	
	/// <summary>
	/// This method and the two after it are public, so other scripts can call them directly.
	/// </summary>
	public void hitwall() {
		SoundSource.TryPlay(hitwall_au); 
	}
	
	public void hitplayer() {
		SoundSource.TryPlay(hitplayer_au); 
	}
	
	public void jumpon() {
		SoundSource.TryPlay(jumpon_au); 
	}
	
}
