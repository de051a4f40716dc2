/*
 * Walks an enemy between two rows of waypoints that lie on either side of a line through its
 * starting position. It switches rows on every hop and pauses now and then. Start collects the
 * waypoints of the enemy's type, splits them by side and sorts each side along the line.
 * FixedUpdate picks a new target when the enemy reaches the current one, and Update eases the
 * direction shared through EnemyStatus toward that target and turns the body to match.
 * SetEnemyStatus must be called before Start, because Start reads the enemy type. Nothing moves
 * until SeIsActive(true) is called.
 */
using UnityEngine;
using System.Collections;

public class EnemyRandomWalk : MonoBehaviour
{
    /// <summary>
    /// Largest step, in slots, that a random hop may take when EqualIntervals is off.
    /// </summary>
    public int ChooseNotFurther = 2;
    /// <summary>
    /// Divides Time.deltaTime when the turn blend grows, so larger values turn more slowly; with 20
    /// the blend grows by 0.05 per second.
    /// </summary>
    public float RotationDrag = 20f;
    /// <summary>
    /// With random steps, keeps each hop going the current walk direction instead of letting it go
    /// either way.
    /// </summary>
    public bool AlwayMoveForward = true;
    /// <summary>
    /// When true, every hop moves exactly IntervalSize slots in the walk direction.
    /// </summary>
    public bool EqualIntervals = true;
    public int IntervalSize = 2;
    public bool CanStop = true;
    /// <summary>
    /// Base wait before a pause; AboutToStop adds a random extra between 0 and this value, so 5
    /// gives a wait of 5 to 10 seconds.
    /// </summary>
    public float StopFrequency = 5f;
    /// <summary>
    /// Total pause time, split into a quarter, a half and a quarter; 6 gives 1.5, 3 and 1.5
    /// seconds.
    /// </summary>
    public float StopLength = 6f;
    /// <summary>
    /// Picks between clearing canMove at once and asking EnemyStatus to wind down through
    /// SetAboutToStop.
    /// </summary>
    public bool SuddenStop = true;
    /// <summary>
    /// Measured only on the axis across the symmetry line, in IsCloseToWayPoint.
    /// </summary>
    public float DistanceToWaypoint = 1f;
    /// <summary>
    /// Picks the axis used to split and sort the waypoints; xPositive and xNegative both split on z
    /// and are handled the same way.
    /// </summary>
    public AxisID SymetricalOnAxis;
    public bool InfluenceAnimationOnStop = true;
    public bool RotateHeadOnStop = true;
    public float HeadRotationSpeed = 2f;
    /// <summary>
    /// Turned about its own right axis while a pause is under way.
    /// </summary>
    public Transform HeadObj;

    /// <summary>
    /// Direction of travel along the sorted slots; true means rising index.
    /// </summary>
    private bool forward = true;
    private SideID _currentSide;
    /// <summary>
    /// Indexed as [side][slot]; each side holds as many slots as it has waypoints.
    /// </summary>
    private Transform[][] _oneSideWayPoints;

    private EnemyStatus _enemyStatus;
    private Rigidbody _thisRigidbody;
    private Vector3 _currentMoveDir;
    private Vector3 _temp1;
    private Vector3 _temp2;
    private Vector3 _direction;
    /// <summary>
    /// Slot index into the current side's array.
    /// </summary>
    private int _currentWayPoint;
    /// <summary>
    /// Blend factor for the turn; it is reset to 0 at each new target and stops growing once it
    /// reaches 2.
    /// </summary>
    private float _rotationDelta;
    private float _additionalTime;
    /// <summary>
    /// False until the first target is chosen; while false, the next active FixedUpdate starts from
    /// the nearest waypoint.
    /// </summary>
    private bool init = false;
    /// <summary>
    /// Keeps a single AboutToStop cycle running at a time.
    /// </summary>
    private bool _stopCoroutineRunning;
    private bool _isActive;
    private bool _rotateHead;
    private bool _rotateForward;
    /// <summary>
    /// Head turn applied each frame; it is reset to 0 once it passes a full turn either way.
    /// </summary>
    private float t;

    void Start()
    {
        int l = 0;
        _thisRigidbody = transform.GetComponent<Rigidbody>() ;
        // Scans the whole scene once, at start; waypoints added later are not picked up.
        RandomWalkPathPoint[] allWayPoints = FindObjectsOfType(typeof(RandomWalkPathPoint)) as RandomWalkPathPoint[];

        foreach (RandomWalkPathPoint rwpp in allWayPoints)
        {
            if (rwpp.EnemyType == _enemyStatus.EnemyType)
                l++;
        }

        if (allWayPoints != null)
        {
			// l counts only the waypoints that match this enemy's type; DevideWayPoints trims each
			// side to the waypoints it got.
			DevideWayPoints(allWayPoints, l);
			// Sorting makes neighbouring indices neighbouring points along the line, which the
			// index stepping in NextWayPoint relies on.
			SortWayPoints((int)SideID.one);
			SortWayPoints((int)SideID.other);
        }
        else
        {
            Debug.LogError("No way points found! Source[EnemyRandomWalk]");
            return;
        }
    }

    void Update()
    {
        //HeadRotation during stop
        if (RotateHeadOnStop && _rotateHead)
        {
            // t builds up each frame and is applied each frame, so the head turns faster the
            // longer a swing lasts and reverses when _rotateForward flips.
            if (_rotateForward)
                t += Time.deltaTime * HeadRotationSpeed;
            else
                t -= Time.deltaTime * HeadRotationSpeed;

            if (t > 360 || t < -360)
                t = 0;
            HeadObj.RotateAround(HeadObj.right, t);
        }

        if (_isActive)
        {
            

            //if walk direction has been choosen
            if (_enemyStatus.Flags[(int)EnemyFlagsID.canMove])
            {
                // Vector3.Slerp clamps its factor to 1, so any value past 1 lands exactly on
                // _direction; the cap at 2 only stops further growth.
                if (_rotationDelta < 2f)
                    _rotationDelta += (Time.deltaTime / RotationDrag);
                
                // Blends from the current shared direction each frame, not from a fixed start, so
                // the turn compounds; the result is written back for other components to read.
                _currentMoveDir = Vector3.Slerp(_enemyStatus.GetCurrentDirection(), _direction, _rotationDelta);
                _enemyStatus.SetCurrentDirection(_currentMoveDir);

                //if stop chance is on and a stop coroutine is not already running
                if (!_stopCoroutineRunning && CanStop)
                    StartCoroutine(AboutToStop());
            }

            // Runs whenever the walk is active, even during a pause, so the facing keeps following
            // _currentMoveDir.
            RotateTowardsMoveDir();
        }
    }

    void FixedUpdate()
    {
        // On the first active tick the starting waypoint is chosen and movement enabled; after
        // that a new target is chosen only once the current one is reached.
        if (_isActive)
        {
			//if it's not the first time
			if (init) {
                _temp1 = transform.position;
                _temp1.y = 0;
                _temp2 = GetWayPoint().position;
                _temp2.y = 0;

                //if this ai is close to an waypoint
                if (IsCloseToWayPoint())
                {
                    _enemyStatus.SetMoveDelta(0.2f);
                    ChooseWayPoint();
                    // Flattened and normalised so only the heading counts; resetting the blend
                    // restarts the turn from the current facing.
                    _direction = GetWayPoint().position - transform.position;
                    _direction.y = 0;
                    _direction.Normalize();
                    _rotationDelta = 0;
                }
            }
            else
            {
                ChooseWayPoint();
                _direction = GetWayPoint().position - transform.position;
                _direction.y = 0;
                _direction.Normalize();
                _rotationDelta = 0;
                _enemyStatus.Flags[(int)EnemyFlagsID.canMove] = true;
            }
        }
    }
	
	public void SetEnemyStatus(EnemyStatus es)
	{
		_enemyStatus = es;
	}

    public bool GetIsActive()
    {
        return _isActive;
    }

    /// <summary>
    /// Acts only on a change of state; activating turns on canMove and restarts the turn blend,
    /// while deactivating leaves canMove as it is.
    /// </summary>
    public void SeIsActive(bool state)
    {
        //if became active
        if (state && !_isActive)
        {
            _enemyStatus.Flags[(int)EnemyFlagsID.canMove] = true;
            _rotationDelta = 0f;
            _isActive = state;
        }
        else if (!state && _isActive)
        {
            _isActive = state;
        }
    }

	/// <summary>
	/// The next active FixedUpdate then re-runs the first-pick path: a random side and its nearest
	/// waypoint.
	/// </summary>
	public void ResetInit()
	{
		init = false;
	}

    /// <summary>
    /// Splits waypoints by which side of the enemy's own position they lie on, on the axis across
    /// the symmetry line. Points exactly level with it go to SideID.other. Any other AxisID value
    /// leaves both arrays empty.
    /// </summary>
    private void DevideWayPoints(RandomWalkPathPoint[] allWayPoints, int n)
    {
        float a;
        int i = 0;
        int j = 0;

        // Each side is sized for every matching point, since one side may get them all.
        _oneSideWayPoints = new Transform[2][];
        _oneSideWayPoints[(int)SideID.one] = new Transform[n];
        _oneSideWayPoints[(int)SideID.other] = new Transform[n];

        switch ((int)SymetricalOnAxis)
        {
            case ((int)AxisID.xPositive):
                a = transform.position.z;

                foreach (RandomWalkPathPoint rwpp in allWayPoints)
                {
                    if (rwpp.EnemyType == _enemyStatus.EnemyType)
                    {
                        if (rwpp.transform.position.z > a)
                        {
                            _oneSideWayPoints[(int)SideID.one][i] = rwpp.transform;
                            i++;
                        }
                        else
                        {
                            _oneSideWayPoints[(int)SideID.other][j] = rwpp.transform;
                            j++;
                        }
                    }
                }
                break;
            case ((int)AxisID.xNegative):
                a = transform.position.z;

                foreach (RandomWalkPathPoint rwpp in allWayPoints)
                {
                    if (rwpp.EnemyType == _enemyStatus.EnemyType)
                    {
                        if (rwpp.transform.position.z > a)
                        {
                            _oneSideWayPoints[(int)SideID.one][i] = rwpp.transform;
                            i++;
                        }
                        else
                        {
                            _oneSideWayPoints[(int)SideID.other][j] = rwpp.transform;
                            j++;
                        }
                    }
                }
                break;
            case ((int)AxisID.zPositive):
                a = transform.position.x;

                foreach (RandomWalkPathPoint rwpp in allWayPoints)
                {
                    if (rwpp.EnemyType == _enemyStatus.EnemyType)
                    {
                        if (rwpp.transform.position.x > a)
                        {
                            _oneSideWayPoints[(int)SideID.one][i] = rwpp.transform;
                            i++;
                        }
                        else
                        {
                            _oneSideWayPoints[(int)SideID.other][j] = rwpp.transform;
                            j++;
                        }
                    }
                }
                break;
        }
        System.Array.Resize(ref _oneSideWayPoints[(int)SideID.one], i);
        System.Array.Resize(ref _oneSideWayPoints[(int)SideID.other], j);
    }

    /// <summary>
    /// Bubble sort, ascending by the coordinate along the line. Each pass shrinks n because the
    /// largest value has moved to the end, and the loop ends after a pass with no swap. For
    /// example, x values 3, 1, 2 become 1, 2, 3 after one pass, and a second pass confirms. Other
    /// axis values leave the order as it is.
    /// </summary>
    private void SortWayPoints(int id)
    {
        int n = _oneSideWayPoints[id].Length;
        bool swapped = true;
        Transform wayPoint;

        switch ((int)SymetricalOnAxis)
        {
            case ((int)AxisID.xPositive): while (swapped)
                {
                    swapped = false;
                    for (int i = 1; i < n; i++)
                    {
                        if (_oneSideWayPoints[id][i - 1].position.x > _oneSideWayPoints[id][i].position.x)
                        {
                            wayPoint = _oneSideWayPoints[id][i - 1];
                            _oneSideWayPoints[id][i - 1] = _oneSideWayPoints[id][i];
                            _oneSideWayPoints[id][i] = wayPoint;
                            swapped = true;
                        }
                    }
                    n--;
                }
                break;

            case ((int)AxisID.xNegative):
                while (swapped)
                {
                    swapped = false;
                    for (int i = 1; i < n; i++)
                    {
                        if (_oneSideWayPoints[id][i - 1].position.x > _oneSideWayPoints[id][i].position.x)
                        {
                            wayPoint = _oneSideWayPoints[id][i - 1];
                            _oneSideWayPoints[id][i - 1] = _oneSideWayPoints[id][i];
                            _oneSideWayPoints[id][i] = wayPoint;
                            swapped = true;
                        }
                    }
                    n--;
                }
                break;

            case ((int)AxisID.zPositive): while (swapped)
                {
                    swapped = false;
                    for (int i = 1; i < n; i++)
                    {
                        if (_oneSideWayPoints[id][i - 1].position.z > _oneSideWayPoints[id][i].position.z)
                        {
                            wayPoint = _oneSideWayPoints[id][i - 1];
                            _oneSideWayPoints[id][i - 1] = _oneSideWayPoints[id][i];
                            _oneSideWayPoints[id][i] = wayPoint;
                            swapped = true;
                        }
                    }
                    n--;
                }
                break;
        }
    }

    private void ChooseWayPoint()
    {
        //if it's the first starting
        if (!init)
        {
            // Random.Range with int bounds excludes the maximum, so r is 0 or 1 and each side has
            // an even chance.
            int r = Random.Range(0, 2);

            if (r == 0)
            {
                _currentSide = SideID.one;
                FindClosesWayPoint((int)_currentSide);
            }
            else
            {
                _currentSide = SideID.other;
                FindClosesWayPoint((int)_currentSide);
            }

            // Walks toward the longer remaining run; with 5 slots, indices 0 and 1 go forward and
            // indices 2 to 4 go backward.
            if (_currentWayPoint < (_oneSideWayPoints[(int)_currentSide].Length / 2))
            {
                forward = true;
            }
            else
            {
                forward = false;
            }

            init = true;
        }
        else
        {
            NextWayPoint();
        }
    }

    /// <summary>
    /// Linear scan by full 3D distance, including height; with strict less-than, ties keep the
    /// lower index.
    /// </summary>
    private void FindClosesWayPoint(int id)
    {
        float distMag = 0f;
        // Seeds the search with slot 0, so slot 0 stands unless a closer point turns up.
        _currentWayPoint = 0;
        distMag = Mathf.Abs(Vector3.Magnitude(transform.position - _oneSideWayPoints[id][0].position));
        float temp = distMag;

        for (int i = 0; i < _oneSideWayPoints[id].Length; i++)
        {
            temp = Mathf.Abs(Vector3.Magnitude(transform.position - _oneSideWayPoints[id][i].position));
            if (temp < distMag)
            {
                _currentWayPoint = i;
                distMag = temp;
            }
        }
    }

    private void NextWayPoint()
    {
        int r;

        if (EqualIntervals)
        {
            if (forward)
                r = IntervalSize;
            else
                r = -IntervalSize;
        }
        else
        {
            // Int Random.Range excludes its maximum. With ChooseNotFurther 2, a forward step is 0,
            // 1 or 2, a backward step is -2 or -1, and a free step is -2 to 2. A step of 0 still
            // switches sides.
            if (AlwayMoveForward)
            {
                if (forward)
                    r = Random.Range(0, ChooseNotFurther + 1);
                else
                    r = Random.Range(-ChooseNotFurther, 0);
            }
            else
            {
                r = Random.Range(-ChooseNotFurther, ChooseNotFurther + 1);
            }
        }

        // Sides switch on every hop, so the enemy zigzags across the line, and the current index
        // is reused on the other side.
        if (_currentSide == SideID.one)
            _currentSide = SideID.other;
        else
            _currentSide = SideID.one;


        int _newTargetWayPoint = _currentWayPoint + r;

        // A step past either end of the new side is clamped to that end and turns the walk around.
        // For example, with 5 slots, index 3 plus 2 clamps to 4 and reverses.
        if (_newTargetWayPoint < 0 || _newTargetWayPoint > (_oneSideWayPoints[(int)_currentSide].Length - 1))
        {
            if (_newTargetWayPoint < 0)
                _newTargetWayPoint = 0;
            else
                _newTargetWayPoint = _oneSideWayPoints[(int)_currentSide].Length - 1;

            forward = !forward;
        }

        _currentWayPoint = _newTargetWayPoint;
    }

    private Transform GetWayPoint()
    {
        return _oneSideWayPoints[(int)_currentSide][_currentWayPoint];
    }

    /// <summary>
    /// One pause cycle: wait, stop, swing the head and slow the idle animation in three phases,
    /// then resume and clear the guard so Update can start the next cycle.
    /// </summary>
    private IEnumerator AboutToStop()
    {
		_stopCoroutineRunning = true;
        
        _additionalTime = Random.Range(0f, StopFrequency);

        if (Random.Range(0, 2) == 0)
            _rotateForward = true;
        else
            _rotateForward = false;

        // Waits StopFrequency plus the random extra before stopping.
        yield return new WaitForSeconds(StopFrequency + _additionalTime);

		if (_enemyStatus.EnemyType == EnemyTypeID.synelia)
			_enemyStatus.StartIdleAnimation();
		
        if (SuddenStop)
            _enemyStatus.Flags[(int)EnemyFlagsID.canMove] = false;
        else
           _enemyStatus.SetAboutToStop(true);

        // Int range 0 to 9, so the head swings in 9 pauses out of 10.
        if (Random.Range(0, 10) != 0)
        {
            t = 0;
            _rotateHead = true;
        }

        // Idle animation speed goes 0.6, 0.2, 0.6 across the quarter, half and quarter phases,
        // then back to 1; the head swing reverses at each phase change.
        if (InfluenceAnimationOnStop)
            _enemyStatus.SetAnimationSpeed(AnimationType.judeIdle, 0.6f);

        yield return new WaitForSeconds(StopLength / 4);

        if (InfluenceAnimationOnStop)
            _enemyStatus.SetAnimationSpeed(AnimationType.judeIdle, 0.2f);
		
		_rotateForward = !_rotateForward;
        yield return new WaitForSeconds(StopLength / 2);

        if (InfluenceAnimationOnStop)
            _enemyStatus.SetAnimationSpeed(AnimationType.judeIdle, 0.6f );
		
		_rotateForward = !_rotateForward;
        yield return new WaitForSeconds(StopLength / 4);

        if (InfluenceAnimationOnStop)
            _enemyStatus.SetAnimationSpeed(AnimationType.judeIdle, 1f);

        // Undoes whichever kind of stop was used above.
        if (SuddenStop)
            _enemyStatus.Flags[(int)EnemyFlagsID.canMove] = true;
        else
            _enemyStatus.SetAboutToStop(false);
		
		_stopCoroutineRunning = false;
        _rotateHead = false;
    }

    private void RotateTowardsMoveDir()
    {
        // Clears any spin on the Rigidbody before the facing is set directly.
        _thisRigidbody.angularVelocity = Vector3.zero;
        // Aims at a point 10 units along the move direction at the body's own height, so the body
        // turns only about the vertical axis.
        Vector3 temp = transform.position + (_currentMoveDir * 10);
        temp.y = transform.position.y;
        transform.LookAt(temp);
    }

    /// <summary>
    /// Compares only the coordinate across the symmetry line. Side one points lie at the greater
    /// coordinate, so a - b shrinks as the enemy approaches; the other side uses b - a.
    /// Overshooting also counts as close, since the difference goes negative. Example: side one,
    /// waypoint z 10, enemy z 9.5, DistanceToWaypoint 1, so 0.5 &lt; 1 and the result is true.
    /// </summary>
    private bool IsCloseToWayPoint()
    {
        float a, b;

        switch (SymetricalOnAxis)
        {
            case AxisID.xPositive:
                a = GetWayPoint().position.z;
                b = transform.position.z;
                break;
            case AxisID.xNegative:
                a = GetWayPoint().position.z;
                b = transform.position.z;
                break;
            case AxisID.zPositive:
                a = GetWayPoint().position.x;
                b = transform.position.x;
                break;
            // With any other axis both values are 0, so the check passes whenever
            // DistanceToWaypoint is positive.
            default:
                a = 0;
                b = 0;
                break;
        }

        if (_currentSide == SideID.one)
        {
            if ((a - b) < DistanceToWaypoint)
                return true;
        }
        else
        {
            if ((b - a) < DistanceToWaypoint)
                return true;
        }

        return false;
    }
}
