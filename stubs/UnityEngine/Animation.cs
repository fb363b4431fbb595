// Stand-in for the Unity engine's Animation and AnimationState: a clock per clip name (runs on active objects); every clip lasts 1 second.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Animation : Behaviour
	{
		// A clone made by Instantiate gets clocks of its own (an engine component's collections are not copied).
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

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
			foreach (Component c in Scene.components.ToArray())
			{
				if (c is Animation a && !a.destroyed && a.enabled && a.owner.ActiveInScene)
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
