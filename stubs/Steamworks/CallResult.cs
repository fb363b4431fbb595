// Stand-in for Steamworks.NET's CallResult<T>: hands the result of an asynchronous Steam call to the registered callback (at once, on Set).
using System.Collections.Generic;

namespace Steamworks
{
	public sealed class CallResult<T>
	{
		public delegate void APIDispatchDelegate(T param, bool bIOFailure);

		APIDispatchDelegate callback;

		public static CallResult<T> Create(APIDispatchDelegate func)
		{
			CallResult<T> result = new CallResult<T>();
			result.callback = func;
			return result;
		}

		public void Set(SteamAPICall_t hAPICall)
		{
			object answer;
			if (SteamCalls.Take(hAPICall, out answer) && answer is T && callback != null)
			{
				callback((T)answer, false);
			}
		}
	}

	// The finished results of the stand-in's asynchronous calls, waiting for their CallResult.
	static class SteamCalls
	{
		static readonly Dictionary<ulong, object> finished = new Dictionary<ulong, object>();
		static ulong last;

		internal static SteamAPICall_t Finish(object result)
		{
			last++;
			finished[last] = result;
			SteamAPICall_t call = new SteamAPICall_t();
			call.m_SteamAPICall = last;
			return call;
		}

		internal static bool Take(SteamAPICall_t call, out object result)
		{
			if (finished.TryGetValue(call.m_SteamAPICall, out result))
			{
				finished.Remove(call.m_SteamAPICall);
				return true;
			}
			return false;
		}
	}
}
