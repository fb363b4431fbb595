/*
 * Sequential layout packed to 8 bytes, so the fields line up with a native Steam callback message.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using System.Runtime;

namespace Steamworks {
		[StructLayout (LayoutKind.Sequential, Pack = 8)]
		public struct CallbackMsg_t{
				public int m_hSteamUser;		//表示游戏登录的steam本地客户端句柄
				public int m_iCallback;
				public System.IntPtr m_pubParam;		//指针
				public int m_cubParam;
		}

}
