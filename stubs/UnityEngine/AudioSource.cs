// Stand-in for the Unity engine's AudioSource: a play clock per source (time runs at pitch; stops at clip.length unless loop, or when disabled or inactive).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		static readonly List<WeakReference<AudioSource>> live = new List<WeakReference<AudioSource>>();

		public AudioClip clip;
		public float volume = 1f;
		public float pitch = 1f;
		public bool loop;
		float position;
		bool playing;

		public AudioSource()
		{
			live.Add(new WeakReference<AudioSource>(this));
		}

		public float time
		{
			get { return position; }
		}

		public bool isPlaying
		{
			get { return playing && enabled; }
		}

		public void Play()
		{
			position = 0f;
			playing = enabled && clip != null;
		}

		public void Stop()
		{
			position = 0f;
			playing = false;
		}

		internal static void AdvanceAll(float dt)
		{
			live.RemoveAll(w => !w.TryGetTarget(out AudioSource s) || s == null);
			foreach (WeakReference<AudioSource> w in live.ToArray())
			{
				if (w.TryGetTarget(out AudioSource s) && s.playing)
				{
					s.Advance(dt);
				}
			}
		}

		void Advance(float dt)
		{
			if (!enabled || clip == null || gameObject is null || !gameObject.ActiveInScene)
			{
				Stop();
				return;
			}
			position += dt * pitch;
			if (position >= clip.length)
			{
				if (loop && clip.length > 0f)
				{
					position %= clip.length;
				}
				else
				{
					Stop();
				}
			}
		}
	}
}
