/*
 * Runs a scripted sequence once, when the player enters this trigger: the door slides shut, the
 * train and extra objects are hidden, and the dummyTrain object plays a timed animation before it
 * vanishes. Update drives every step through flags. performTask gates the whole sequence,
 * _isClosing moves the door, and isSplitting runs the animation, timed by startSplitting. The
 * hiding runs once, guarded by replacedTrain and removed, in the same frame the door starts to
 * move. After 5.5 seconds of animation, the dummy train is hidden, the door window is shown again
 * and performTask is cleared; isDestroyed stops the trigger from starting the sequence again.
 */
using UnityEngine;

public class DoorCloseAndTrain : MonoBehaviour
{
    public GameObject DoorObject;
    public float CloseAmount = 0.8f;
    public GameObject[] AdditionalDelete;
    public GameObject TrainToDelete;

    /// <summary>
    /// Set when the door finishes closing, and never cleared, so OnTriggerEnter ignores the player
    /// from then on.
    /// </summary>
    private bool isDestroyed;
    private bool performTask;

    private TriggerID triggerID = TriggerID.DoorCloseAndTrainDestruction;
    private Vector3 _startingDoorPosition;
    private bool _isClosing;
    private bool isSplitting;
    private float startSplitting;
    private float startYpos;
    private float startZpos;
    public SoundSource splitting;
    public SoundSource trainDisp;
    private bool soundPlayed;
    private bool soundPlayed2;

    public Material vanishMaterial;
    private float alpha = 1f;

    private bool usedMaterial;

    private bool removed;

    private bool replaceByTrain;
    public Vector3 newTrainPosition;

    private bool replacedTrain;

    private Material mat;

    public GameObject doorWindow;

    public SoundSource trainDisappear;

    public GameObject dummyTrain;

    public string[] deleteInRuntime;

    // Use this for initialization
    void Start()
    {
        // Works on a copy of vanishMaterial, so the alpha fade below changes only this instance
        // and not the shared asset.
        mat = (Material)Instantiate(vanishMaterial);
        _startingDoorPosition = DoorObject.transform.position;
    }
    private bool trainDisappearPlayed;
    // Update is called once per frame
    void Update()
    {
        if (performTask)
        {
            // The first Update after the trigger fires does all the hiding, and both flags stop it
            // from running again.
            if (!replacedTrain)
            {
                replacedTrain = true;
                if (!removed)
                {

                    // Each entry is looked up as a child path under this object with
                    // transform.Find; names that match nothing are skipped.
                    foreach (string b in deleteInRuntime)
                    {
                        Transform tr = transform.Find(b);
                        if (tr != null)
                        {
                            MeshRenderer[] rendsh = tr.GetComponentsInChildren<MeshRenderer>();
                            foreach (MeshRenderer r in rendsh)
                                r.enabled = false;

                            SkinnedMeshRenderer[] rends = tr.GetComponentsInChildren<SkinnedMeshRenderer>();
                            foreach (SkinnedMeshRenderer r in rends)
                                r.enabled = false;
                        }
                    }

                    MeshRenderer[] rends2 = TrainToDelete.GetComponentsInChildren<MeshRenderer>();
                    foreach (MeshRenderer r in rends2)
                        r.enabled = false;

                    CullingGroup_Manual[] ts = TrainToDelete.GetComponentsInChildren<CullingGroup_Manual>();
                    foreach (CullingGroup_Manual t in ts)
                        t.enabled = false;

                    TiltShiftFixParent[] tss = TrainToDelete.GetComponentsInChildren<TiltShiftFixParent>();
                    foreach (TiltShiftFixParent t in tss)
                    {
                        t.enabled = false;
                        // Deactivating the whole GameObject also stops its other components, not
                        // just the disabled script.
                        t.gameObject.active = false;
                    }

                    foreach (GameObject a in AdditionalDelete)
                    {
                        if (a != null)
                        {
                            CustomHalo[] chs = a.GetComponentsInChildren<CustomHalo>();
                            foreach (CustomHalo c in chs)
                                c.enabled = false;

                            MeshRenderer[] rends = a.GetComponentsInChildren<MeshRenderer>();
                            foreach (MeshRenderer r in rends)
                                r.enabled = false;

                            SkinnedMeshRenderer[] rends5 = a.GetComponentsInChildren<SkinnedMeshRenderer>();
                            foreach (SkinnedMeshRenderer r in rends5)
                                r.enabled = false;

                            TiltShiftFixParent[] tssb = a.GetComponentsInChildren<TiltShiftFixParent>();
                            foreach (TiltShiftFixParent t in tssb)
                            {
                                t.enabled = false;
                                t.gameObject.active = false;
                            }

                            CullingGroup_Manual[] tsb = a.GetComponentsInChildren<CullingGroup_Manual>();
                            foreach (CullingGroup_Manual t in tsb)
                                t.enabled = false;
                        }
                    } 

                    doorWindow.GetComponent<MeshRenderer>().enabled = false;
                    removed = true;
                    
                    // Puts the dummy train at newTrainPosition and records its base y and z, which
                    // the door-closed branch records again.
                    dummyTrain.transform.position = newTrainPosition;
                    dummyTrain.transform.rotation = new Quaternion(0, 0, 0, 0);
                    startYpos = dummyTrain.transform.position.y;
                    startZpos = dummyTrain.transform.position.z;
                }
            }

            GameObject GlobalScripts = GameObject.Find("GlobalScripts");

            if (_isClosing)
            {
                // The door moves toward negative z at 3 units per second. Once it passes start
                // minus CloseAmount, it is snapped exactly to that point and the animation begins.
                // For example, a start z of 10 with CloseAmount 0.8 stops the door at 9.2, after
                // about 0.27 seconds.
                if (DoorObject.transform.position.z < _startingDoorPosition.z - CloseAmount)
                {
                    _isClosing = false;
                    isSplitting = true;
                    isDestroyed = true;
                    startSplitting = 0f;
                    // These are the base position that the first animation phase offsets from on
                    // every frame.
                    startYpos = dummyTrain.transform.position.y;
                    startZpos = dummyTrain.transform.position.z;
                    DoorObject.transform.position = new Vector3(DoorObject.transform.position.x, DoorObject.transform.position.y, _startingDoorPosition.z - CloseAmount);
                }
                else
                {
                    DoorObject.transform.position -= new Vector3(0, 0, Time.deltaTime * 3f);
                }
            }

            // Timeline in seconds since closing: up to 1.2 wobble, up to 2 fast slide, up to 5.5
            // drift, rotate and fade, then finish.
            if (isSplitting)
            {
                Vector3 temp = dummyTrain.transform.position;
                startSplitting += Time.deltaTime;
                float Tstop = 1.2f;
                float Tmove = 2f;
                float Trot = 4.5f;
                float Tdone = 5.5f;

                if (startSplitting <= Tstop)
                {
                    if (!soundPlayed)
                    {
                        SoundSource.TryPlay(splitting);
                        soundPlayed = true;
                    }
                    temp.y = startYpos;
                    // The offset is computed from this frame's deltaTime, not from elapsed time,
                    // so it stays small around the recorded base. For example, a deltaTime of 0.02
                    // gives y = base + sin(0.032), about base + 0.032.
                    temp.y += 1 * Mathf.Sin(Time.deltaTime * 1.6f);
                    temp.z = startZpos;
                    temp.z += 1.8f * Mathf.Sin(Time.deltaTime * 1.8f);
                    dummyTrain.transform.position = temp;
                    // Keeps the copied material fully opaque until the fade starts.
                    alpha = 1f;
                    Color c = mat.color;
                    c.a = alpha;
                    mat.color = c;
                }
                else if (startSplitting > Tstop && startSplitting <= Tmove)
                {
                    // The second sound plays once, on the first frame past 1.2 seconds; the train
                    // then slides toward negative x at 8 units per second.
                    if (!soundPlayed2)
                    {
                        SoundSource.TryPlay(trainDisp);
                        soundPlayed2 = true;
                    }
                    
                    temp.x -= Time.deltaTime * 8;
                    dummyTrain.transform.position = temp;
                }
                else if (startSplitting > Tmove && startSplitting < Tdone)
                {
                    // The train drifts toward negative x at 4 and upward at 0.8 units per second
                    // while slowly tilting.
                    temp.x -= Time.deltaTime * 4;
                    temp.y += Time.deltaTime * .8f;
                    dummyTrain.transform.position = temp;
                    dummyTrain.transform.Rotate(Vector3.left, Time.deltaTime * 5);
                    dummyTrain.transform.Rotate(Vector3.forward, Time.deltaTime * .5f);
                    if (startSplitting > Trot)
                    {
                        // On the first frame past 4.5 seconds, every dummy-train renderer is
                        // switched to the copied material. Later frames lower alpha by deltaTime,
                        // clamped at 0, so it falls from 1 to about 0 by the 5.5-second mark.
                        if (!usedMaterial)
                        {
                            MeshRenderer[] rends2 = dummyTrain.GetComponentsInChildren<MeshRenderer>();
                            foreach (MeshRenderer r in rends2)
                                r.material = mat;
                            
                            usedMaterial = true;
                        }
                        else
                        {
                            alpha -= Time.deltaTime;
                            if (alpha < 0)
                                alpha = 0;
                            Color c = mat.color;
                            c.a = alpha;
                            mat.color = c;
                        }
                    }
                }
                else if (startSplitting >= Tdone)
                {
                    // Clearing performTask means this branch runs for a single frame; the sound
                    // flag guards against a repeat as well.
                    performTask = false;
                    MeshRenderer[] rends = dummyTrain.GetComponentsInChildren<MeshRenderer>();
                    foreach (MeshRenderer r in rends)
                        r.enabled = false;
                    doorWindow.GetComponent<MeshRenderer>().enabled = true;
                    if (!trainDisappearPlayed) 
                    {
                        SoundSource.TryPlay(trainDisappear);
                        trainDisappearPlayed = true;
                    }
                }
            }
        }


    }

    private void OnTriggerEnter(Collider collision)
    {
        // Only the player starts the sequence, and only before the door has finished closing.
        // Entering again while the door is still closing records the start again, so CloseAmount
        // is measured from the door's current position.
        if (collision.gameObject.tag.Equals("Player") && !isDestroyed)
        {
            _startingDoorPosition = DoorObject.transform.position;
            performTask = true;
            _isClosing = true;
        }
    }
}
