/*
 * Fades an enemy in or out by blinking its renderers, lights and particle emitters. SetBlinkIn or
 * SetBlinkOut arms a phase. FixedUpdate then advances a phase clock and, whenever no blink is
 * running, starts a Blink coroutine whose visible and invisible spans are interpolated along that
 * phase. A blink-in ends with the enemy visible, and a blink-out ends with it destroyed.
 */
using UnityEngine;
using System.Collections;

public class VirgilBlinking : MonoBehaviour {

  public float BlinkOutTime = 10;
  public float VisibleTimeStartO = 1;
  public float VisibleTimeEndO = 0.5f;
  public float InvisibleTimeStartO = 0.5f;
  public float InvisibleTimeEndO = 1;  
  public float BlinkInTime = 10;
  public float VisibleTimeStartI = 1;
  public float VisibleTimeEndI = 0.5f;
  public float InvisibleTimeStartI = 0.5f;
  public float InvisibleTimeEndI = 1;

  bool _isDieing = false;
  bool _isBeingDestroyed = false;
  bool _isInBlink = false;

  /// <summary>
  /// Blink captures this counter when it starts and stops if Reset has changed it, so an older
  /// coroutine cannot make the enemy visible again.
  /// </summary>
  int _blinkGen = 0;

  bool _canBlinkOut = false;

  bool _canBlinkIn = false;

  bool _isVisible = false; 

  Renderer[] _meshes;

  EnemyStatus _rebeca;

  float _t;
  float _v;
  float _i;

  // Use this for initialization
  void Start () {
    // Renderers are cached once here, while lights and emitters are looked up on every toggle.
    _meshes = GetComponentsInChildren<Renderer>();
    ToggleVisibility(false);
    // If several EnemyStatus objects have the type rebeca, the last one found is kept.
    EnemyStatus[] es = FindObjectsOfType(typeof(EnemyStatus)) as EnemyStatus[];

    foreach(EnemyStatus k in es)
    {
      if(k.EnemyType == EnemyTypeID.rebeca)
      {
        _rebeca = k;
      }
    }
  }

  void Update()
  {
  }

  void FixedUpdate()
  {
    if(_canBlinkIn && !_isVisible)
    {
      if( _t < BlinkInTime)
      {
        // With the defaults and a BlinkInTime of 10, at _t = 5 both the visible and the invisible
        // span are 0.75 seconds.
        _v = Mathf.Lerp(VisibleTimeStartI, VisibleTimeEndI, _t/BlinkInTime);
        _i = Mathf.Lerp(InvisibleTimeStartI, InvisibleTimeEndI, _t/BlinkInTime);

        // Only one Blink runs at a time. The coroutine sets _isInBlink when it starts and clears
        // it when it completes.
        if(!_isInBlink)
          StartCoroutine(Blink(_v, _i));

        // _t advances on every fixed step, even while a blink is waiting, so the phase lasts
        // BlinkInTime however many blinks fit in it.
        _t += Time.fixedDeltaTime;
      }
      else
      {
        ToggleVisibility(true);
        _isVisible = true;
        _isInBlink = false;
      }
      
    }
    else if(_canBlinkOut && _isVisible)
    {
      if( _t < BlinkOutTime)
      {
        _v = Mathf.Lerp(VisibleTimeStartO, VisibleTimeEndO, _t/BlinkOutTime);
        _i = Mathf.Lerp(InvisibleTimeStartO, InvisibleTimeEndO, _t/BlinkOutTime);

        if(!_isInBlink)
          StartCoroutine(Blink(_v, _i));

        _t += Time.fixedDeltaTime;
      }
      else
      {
        // The flag stops DestroyEnemy from being started again on later fixed steps.
        if(!_isBeingDestroyed)
          StartCoroutine(DestroyEnemy());
      }
    }
  }

  IEnumerator Blink(float visible, float invisible)
  {
    _isInBlink = true;
    int gen = _blinkGen;

    yield return new WaitForSeconds(visible);
    if(gen != _blinkGen) yield break;
    ToggleVisibility(false);
    yield return new WaitForSeconds(invisible);
    if(gen != _blinkGen) yield break;
    ToggleVisibility(true);

    _isInBlink = false;
  }

  IEnumerator DestroyEnemy()
  {
    _isBeingDestroyed = true;
    
    yield return new WaitForSeconds(VisibleTimeEndO);
    
    Destroy(transform.gameObject);
  }
  
  void ToggleVisibility(bool v)
  {
    ParticleEmitter[] particels = transform.GetComponentsInChildren<ParticleEmitter>();
    foreach(ParticleEmitter p in particels)
    {
      p.emit = v; 
      p.renderer.enabled = v;
    }
    
    Light[] lights = transform.GetComponentsInChildren<Light>();
    foreach(Light l in lights)
    {
      l.enabled = v; 
    }
    
    foreach(Renderer k in _meshes)
    {
      // Skips renderers that were destroyed after they were cached.
      if(k != null)
      { 
        k.enabled = v;
      }
    }
  }

  public void SetBlinkIn()
  {
    // Ignored while a blink-in is already armed or the enemy is visible, so repeated calls do not
    // restart the phase.
    if(!_canBlinkIn && !_isVisible)
    {
      _canBlinkIn = true;
      _canBlinkOut = false;
      _isInBlink = false;
      _t = 0;
      _v = 0;
      _i = 0;
    }
  }
  
  public void SetBlinkOut()
  {
    // Ignored while a blink-out is already armed or the enemy is hidden.
    if(!_canBlinkOut && _isVisible)
    {
      _canBlinkOut = true;
      _canBlinkIn = false;
      _isInBlink = false;
      _t = 0;
      _v = 0;
      _i = 0;
    }
  }

  public void Reset()
  {
    // Bumping the generation stops any Blink coroutine still waiting before it can toggle
    // visibility again.
    _blinkGen++;
    ToggleVisibility(false);
    _t = 0;
    _v = 0;
    _i = 0;
    _isVisible = false;
    _canBlinkIn = false;
    _canBlinkOut = false;
    _isInBlink = false;
  }

}
