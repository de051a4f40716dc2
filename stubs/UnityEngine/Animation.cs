// Stand-in for the Unity engine: legacy Animation and AnimationState; clips are names with lengths, played on game time (Time.time), no pose is computed.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum WrapMode { Default = 0, Once = 1, Loop = 2, PingPong = 4, ClampForever = 8 }

	public class AnimationState
	{
		internal Animation owner;
		internal bool on;
		internal float t0, stamp, stopAt = float.PositiveInfinity;
		float _speed = 1f;

		public List<Transform> mixingTransforms { get; private set; } = new List<Transform>();
		public string name { get; internal set; }
		public float length { get; internal set; }
		public int layer { get; set; }
		public WrapMode wrapMode { get; set; }

		// Clip time in seconds; a speed change keeps the time reached so far.
		public float time { get { return on ? t0 + (Time.time - stamp) * _speed : t0; } }
		public float speed { get { return _speed; } set { t0 = time; stamp = Time.time; _speed = value; } }

		public void AddMixingTransform(Transform mix) { mixingTransforms.Add(mix); }

		// The Time.time at which this state stops playing: its length at its speed, unless it wraps, or the end of a fade-out.
		internal float End
		{
			get
			{
				if (!on) return float.NegativeInfinity;
				WrapMode w = wrapMode != WrapMode.Default ? wrapMode : owner.wrapMode;
				bool ends = (w == WrapMode.Default || w == WrapMode.Once) && _speed > 0f;
				return Math.Min(ends ? stamp + (length - t0) / _speed : float.PositiveInfinity, stopAt);
			}
		}

		internal AnimationState CopyFor(Animation a)
		{
			AnimationState s = (AnimationState)MemberwiseClone();
			s.owner = a;
			s.mixingTransforms = new List<Transform>(mixingTransforms);
			return s;
		}

		internal void Start(float at) { on = true; t0 = 0f; stamp = at; stopAt = float.PositiveInfinity; }
		internal void Halt() { on = false; t0 = 0f; }
	}

	public class Animation : Behaviour
	{
		// The states and the queue.
		sealed class Table
		{
			public Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
			public List<AnimationState> queue = new List<AnimationState>();
			public List<float> queuedAt = new List<float>();
		}

		Table table;
		string defaultClip;

		public WrapMode wrapMode { get; set; }

		// Host-side (Unity's is AddClip(AnimationClip, string)): a clip known by its name and length in seconds; the first one added is the default clip.
		public void AddClip(string name, float length)
		{
			State(name).length = length;
			if (defaultClip == null) defaultClip = name;
		}

		// A name never added gives a state of length 0, which plays and ends at once.
		public AnimationState this[string name] { get { return State(name); } }

		public bool IsPlaying(string name)
		{
			AnimationState s;
			return Advance().states.TryGetValue(name, out s) && s.End > Time.time;
		}

		public bool Play() { return defaultClip != null && Play(defaultClip); }

		// Stops the other clips on its layer at once; a clip already playing goes on without rewinding.
		public bool Play(string animation) { Begin(animation, 0f); return true; }

		public void CrossFade(string animation) { CrossFade(animation, 0.3f); }

		// The other clips on its layer keep playing until the fade is over.
		public void CrossFade(string animation, float fadeLength) { Begin(animation, fadeLength); }

		public AnimationState CrossFadeQueued(string animation) { return CrossFadeQueued(animation, 0.3f); }

		// Starts the clip once every clip on its layer has stopped playing.
		public AnimationState CrossFadeQueued(string animation, float fadeLength)
		{
			AnimationState s = State(animation);
			Tab.queue.Add(s);
			Tab.queuedAt.Add(Time.time);
			Advance();
			return s;
		}

		public void Stop()
		{
			foreach (AnimationState s in Tab.states.Values) s.Halt();
			Tab.queue.Clear();
			Tab.queuedAt.Clear();
		}

		Table Tab
		{
			get
			{
				if (table == null) table = new Table();
				return table;
			}
		}

		// A copy made by Instantiate takes its own states and queue.
		internal override void OnClone()
		{
			Table own = new Table { queuedAt = new List<float>(Tab.queuedAt) };
			foreach (KeyValuePair<string, AnimationState> kv in table.states) own.states[kv.Key] = kv.Value.CopyFor(this);
			own.queue = table.queue.ConvertAll(q => own.states[q.name]);
			table = own;
		}

		AnimationState State(string name)
		{
			AnimationState s;
			if (!Tab.states.TryGetValue(name, out s)) table.states[name] = s = new AnimationState { owner = this, name = name };
			return s;
		}

		void Begin(string name, float fade)
		{
			Advance();
			float now = Time.time;
			AnimationState s = State(name);
			foreach (AnimationState o in table.states.Values)
			{
				if (o == s || o.layer != s.layer || !(o.End > now)) continue;
				if (fade > 0f) o.stopAt = Math.Min(o.stopAt, now + fade);
				else o.Halt();
			}
			if (s.End > now) s.stopAt = float.PositiveInfinity;
			else s.Start(now);
		}

		// Starts the queued clips whose layer has become free, each at the moment it did.
		Table Advance()
		{
			Table t = Tab;
			while (t.queue.Count > 0)
			{
				AnimationState q = t.queue[0];
				float free = t.queuedAt[0];
				foreach (AnimationState s in t.states.Values)
					if (s.layer == q.layer) free = Math.Max(free, s.End);
				if (free > Time.time) break;
				t.queue.RemoveAt(0);
				t.queuedAt.RemoveAt(0);
				q.Start(free);
			}
			// As in Unity, a clip that has reached its end stops: a later change of wrap mode does not revive it.
			foreach (AnimationState s in t.states.Values) if (s.on && s.End <= Time.time) s.Halt();
			return t;
		}
	}
}
