/*
 * Stores the weapon id handed to chushihua and does nothing else.
 */
using System;
using UnityEngine;

[Serializable]
public class liaoji2_jiaoben : MonoBehaviour
{
	public int wuqi;

	public virtual void chushihua(int id)
	{
		wuqi = id;
	}
}
