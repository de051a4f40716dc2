/*
 * Makes an object flicker and then removes it. DelayBlink sets _canBlink after StartBlinkOutAfter
 * seconds; from then on FixedUpdate starts visible/invisible cycles whose lengths drift linearly
 * across BlinkTime, and once that time is used up the GameObject is destroyed. The _isInBlink and
 * _isBeingDestroyed flags let only one blink cycle and one destroy coroutine run at a time.
 */
using UnityEngine;
using System.Collections;

public class BlinkOutHead : MonoBehaviour
{
    public float        StartBlinkOutAfter      = 10;
    public float        BlinkTime               = 10;
    public float        VisibleTimeStart        = 1;
    public float        VisibleTimeEnd          = 0.5f;
    public float        InvisibleTimeStart      = 0.5f;
    public float        InvisibleTimeEnd        = 1.0f;
    
    private bool        _isDieing               = false;
    private bool        _isBeingDestroyed       = false;
    private bool        _isInBlink              = false;
    private bool        _canBlink               = false;
    
    private Renderer[]  _meshes;
    
    /// <summary>
    /// _t is elapsed blink time counted in fixed steps; _v and _i are the visible and invisible
    /// durations interpolated from it.
    /// </summary>
    private float       _t;
    private float       _v;
    private float       _i;
    
    private void Start() 
    {
        _meshes = GetComponentsInChildren<Renderer>();
        StartCoroutine(DelayBlink());
    }
    
    private void FixedUpdate()
    {
        if(_canBlink)
        {
            if(_t < BlinkTime)
            {
                // Example with the defaults at _t = 5 of BlinkTime 10: visible = Lerp(1, 0.5, 0.5)
                // = 0.75 s and invisible = Lerp(0.5, 1, 0.5) = 0.75 s, so shown time shrinks and
                // hidden time grows.
                _v = Mathf.Lerp(VisibleTimeStart, VisibleTimeEnd, _t / BlinkTime);
                _i = Mathf.Lerp(InvisibleTimeStart, InvisibleTimeEnd, _t / BlinkTime);
                
                // _t keeps advancing while a cycle runs, so the durations are only sampled when a
                // new cycle starts.
                if(!_isInBlink)
                {
                    StartCoroutine(Blink(_v, _i));
                }
                
                _t += Time.fixedDeltaTime;
            }
            else
            {
                if(!_isBeingDestroyed)
                {
                    StartCoroutine(DestroyEnemy());
                }
            }
        }
    }
    
    private IEnumerator DelayBlink()
    {
        yield return new WaitForSeconds(StartBlinkOutAfter);
        
        _canBlink = true;
    }
    
    private IEnumerator Blink(float visible, float invisible)
    {
        // Set before the first yield, so the caller's check already sees it within the same
        // FixedUpdate.
        _isInBlink = true;
        yield return new WaitForSeconds(visible);
        ToggleVisibility(false);
        yield return new WaitForSeconds(invisible);
        ToggleVisibility(true);
        _isInBlink = false;
    }
    
    private IEnumerator DestroyEnemy()
    {
        _isBeingDestroyed = true;
        
        // A Blink cycle already running may still finish during this wait, but no new one starts.
        yield return new WaitForSeconds(VisibleTimeEnd);
        
        Destroy(transform.gameObject);
    }
    
    private void ToggleVisibility(bool v)
    {
        // Emitters and lights are looked up on every toggle rather than cached, so ones added
        // after Start are included.
        ParticleEmitter[] pe = transform.GetComponentsInChildren<ParticleEmitter>();
        
        foreach(ParticleEmitter emitter in pe)
        {
            emitter.emit                = v;
            emitter.renderer.enabled    = v;
        }
        
        Light[] lights = transform.GetComponentsInChildren<Light>();
        
        foreach(Light light in lights)
        {
            light.enabled   = v;
        }
        
        
        foreach(Renderer mesh in _meshes)
        {
            // Skips cached renderers that were destroyed after Start.
            if(mesh != null)
            {
                mesh.enabled    = v;
            }
        }
    }
}
