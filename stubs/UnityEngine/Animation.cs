// Stand-in for the Unity engine's Animation and AnimationState: a clock per clip name (runs on active objects); every clip lasts 1 second.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	public class Animation : Behaviour
	{
		static readonly List<WeakReference<Animation>> live = new List<WeakReference<Animation>>();
		// Kept outside the component's fields so that a clone made by Instantiate gets clocks of its own.
		static readonly ConditionalWeakTable<Animation, Dictionary<string, AnimationState>> clocks = new ConditionalWeakTable<Animation, Dictionary<string, AnimationState>>();

		public Animation()
		{
			live.Add(new WeakReference<Animation>(this));
		}

		Dictionary<string, AnimationState> states
		{
			get { return clocks.GetValue(this, a => new Dictionary<string, AnimationState>()); }
		}

		public AnimationState this[string name]
		{
			get
			{
				AnimationState state;
				if (!states.TryGetValue(name, out state))
				{
					state = new AnimationState();
					states[name] = state;
				}
				return state;
			}
		}

		public bool Play(string name)
		{
			foreach (AnimationState other in states.Values)
			{
				other.playing = false;
				other.normalizedTime = 0f;
			}
			AnimationState state = this[name];
			state.normalizedTime = 0f;
			state.playing = true;
			return true;
		}

		internal static void AdvanceAll(float dt)
		{
			live.RemoveAll(w => !w.TryGetTarget(out Animation a) || a == null);
			foreach (WeakReference<Animation> w in live.ToArray())
			{
				if (w.TryGetTarget(out Animation a) && a.enabled && !(a.gameObject is null) && a.gameObject.ActiveInScene)
				{
					foreach (AnimationState state in a.states.Values)
					{
						state.Advance(dt);
					}
				}
			}
		}
	}

	public class AnimationState
	{
		public float speed = 1f;
		public float normalizedTime;
		internal bool playing;

		internal void Advance(float dt)
		{
			if (!playing)
			{
				return;
			}
			normalizedTime += dt * speed;
			if (normalizedTime >= 1f)
			{
				normalizedTime = 0f;
				playing = false;
			}
		}
	}
}
