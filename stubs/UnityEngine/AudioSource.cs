// Stand-in for the Unity engine's AudioSource: a play clock per source (time runs at pitch; stops at clip.length unless loop, or when disabled or inactive).
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public float pitch = 1f;
		public bool loop;
		float position;
		bool playing;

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
			foreach (Component c in Scene.components.ToArray())
			{
				if (c is AudioSource s && !s.destroyed && s.playing)
				{
					s.Advance(dt);
				}
			}
		}

		void Advance(float dt)
		{
			if (!enabled || clip == null || !owner.ActiveInScene)
			{
				Stop();
				return;
			}
			position += dt * pitch;
			if (position >= clip.length)
			{
				if (loop)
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
