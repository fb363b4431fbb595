/*
 * Spawns visual effects at a point by turning an effect id into one or more youxi.fashezidan
 * calls, each with a fixed sprite name and a long positional argument list. An id is either a
 * small integer (3, 19, 20) or a packed pair built by uu as major*10000+minor. For example,
 * uu(3,2) is 30002, which never collides with the plain id 3. r supplies inclusive random integers
 * for angles, offsets and sizes, so repeated calls with the same id scatter differently. Main
 * caches the youxi component that every spawn goes through.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class texiaokongzhi_jiaoben : MonoBehaviour
{
	/// <summary>
	/// Every branch of bofang calls fashezidan on this reference.
	/// </summary>
	public youxi_jiaoben youxi;

	public texiaokongzhi_jiaoben()
	{
	}

	/// <summary>
	/// Both ends are inclusive, so r(0,360) can return 360: the int overload of Random.Range
	/// excludes its max, and r2 is raised by one to make up for it. The checked addition throws
	/// OverflowException when r2 is int.MaxValue.
	/// </summary>
	public virtual int r(int r1, int r2)
	{
		return UnityEngine.Random.Range(r1, checked(r2 + 1));
	}

	/// <summary>
	/// Works on dynamic operands through the Boo runtime operators, so uu(1,1) is 1*10000+1 = 10001
	/// and uu(8,1) is 80001.
	/// </summary>
	[DuckTyped]
	public virtual object uu(object a, object b)
	{
		return RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Multiply", a, 10000), b);
	}

	/// <summary>
	/// id is compared with the runtime equality operator, so boxed ints from dynamic callers still
	/// match. An id that matches no branch spawns nothing, and x and y pass through unchanged
	/// except where a branch adds r offsets.
	/// </summary>
	public virtual void bofang(float x, float y, object id)
	{
		// Id 10001 fires two chusheng1 sprites, each at its own random rotation.
		if (RuntimeServices.EqualityOperator(id, uu(1, 1)))
		{
			youxi.fashezidan(1, "texiao", "chusheng1_1", 0, 0, 15, x, y, 0, 1, r(0, 360), 360, 0, 1, 0, 0, 0, 0, 0, 1, 1, 25, 0, 0, 0, 10000, 1, -1, 0, 0, "wu", 0, 0, 0, 0, 0, 1, 20, 0, 0);
			// This call differs from the one above in its sprite name, in 30 in place of 15 in the
			// sixth argument, and in 150 in place of 20 near the end.
			youxi.fashezidan(1, "texiao", "chusheng1_2", 0, 0, 30, x, y, 0, 1, r(0, 360), 360, 0, 1, 0, 0, 0, 0, 0, 1, 1, 15, 0, 0, 0, 10000, 1, -1, 0, 0, "wu", 0, 0, 0, 0, 0, 1, 150, 0, 0);
		}
		else if (RuntimeServices.EqualityOperator(id, 19))
		{
			// Id 19 fires four fengye sprites. Each r in the argument list is drawn separately per
			// call, so the four differ even though their literal arguments match except the tenth
			// (5, 3, 5, 2).
			youxi.fashezidan(1, "texiao", "fengye", 0, 0, 100, x, y, 0, 5, r(0, 360), 360, 0, 20, r(-3, -7) * 0.1f, r(-1, 2), 0, 0, 0, r(150, 250), r(150, 250), r(-1, -10), 0, 0, 0, 10000, 1, -1, 0, 0, "wu", 0, r(-1, 2), 0, 0, 0, 1, r(50, 250), 0, 5);
			youxi.fashezidan(1, "texiao", "fengye", 0, 0, 100, x, y, 0, 3, r(0, 360), 360, 0, 20, r(-3, -7) * 0.1f, r(-1, 2), 0, 0, 0, r(150, 250), r(150, 250), r(-1, -10), 0, 0, 0, 10000, 1, -1, 0, 0, "wu", 0, r(-1, 2), 0, 0, 0, 1, r(50, 250), 0, 5);
			youxi.fashezidan(1, "texiao", "fengye", 0, 0, 100, x, y, 0, 5, r(0, 360), 360, 0, 20, r(-3, -7) * 0.1f, r(-1, 2), 0, 0, 0, r(150, 250), r(150, 250), r(-1, -10), 0, 0, 0, 10000, 1, -1, 0, 0, "wu", 0, r(-1, 2), 0, 0, 0, 1, r(50, 250), 0, 5);
			youxi.fashezidan(1, "texiao", "fengye", 0, 0, 100, x, y, 0, 2, r(0, 360), 360, 0, 20, r(-3, -7) * 0.1f, r(-1, 2), 0, 0, 0, r(150, 250), r(150, 250), r(-1, -10), 0, 0, 0, 10000, 1, -1, 0, 0, "wu", 0, r(-1, 2), 0, 0, 0, 1, r(50, 250), 0, 5);
		}
		else if (RuntimeServices.EqualityOperator(id, 20))
		{
			// Id 20 fires five yinghua sprites, the later calls using narrower or smaller r ranges
			// in several positions.
			youxi.fashezidan(1, "texiao", "yinghua", 0, 0, 150, x, y, 0, 21, 360, 360, 0, 25, -0.5f, r(1, 3), 0, 0, 0, r(200, 300), r(200, 300), r(-5, -10), 0, 0, 0, 10000, 1, -1, 0, 0, "wu", 0, r(3, 5), 0, 0, 0, 1, r(100, 250), 0, 5);
			youxi.fashezidan(1, "texiao", "yinghua", 0, 0, 150, x, y, 0, 11, 360, 360, 0, 20, -0.5f, r(1, 3), 0, 0, 0, r(200, 250), r(200, 250), r(-5, -10), 0, 0, 0, 10000, 1, -1, 0, 0, "wu", 0, r(3, 5), 0, 0, 0, 1, r(100, 250), 0, 5);
			youxi.fashezidan(1, "texiao", "yinghua", 0, 0, 150, x, y, 0, 11, 360, 360, 0, 20, -0.5f, r(1, 3), 0, 0, 0, r(150, 200), r(150, 200), r(-5, -10), 0, 0, 0, 10000, 1, -1, 0, 0, "wu", 0, r(3, 5), 0, 0, 0, 1, r(100, 250), 0, 5);
			youxi.fashezidan(1, "texiao", "yinghua", 0, 0, 150, x, y, 0, 7, 360, 360, 0, 15, -0.1f, r(-1, 2), 0, 0, 0, r(100, 200), r(100, 200), r(-1, -5), 0, 0, 0, 10000, 1, -1, 0, 0, "wu", 0, r(1, 3), 0, 0, 0, 1, r(50, 250), 0, 5);
			youxi.fashezidan(1, "texiao", "yinghua", 0, 0, 150, x, y, 0, 3, 360, 360, 0, 10, -0.1f, r(-1, 2), 0, 0, 0, r(50, 150), r(50, 150), r(-1, -5), 0, 0, 0, 10000, 1, -1, 0, 0, "wu", 0, r(1, 5), 0, 0, 0, 1, r(50, 250), 0, 5);
		}
		else if (RuntimeServices.EqualityOperator(id, 3))
		{
			// Id 3 combines two hongquan, one biequan and three fengye sprites in one burst.
			youxi.fashezidan(1, "texiao", "hongquan", 0, 0, 15, x, y, 0, 1, r(350, 360), 360, 0, 0, 0, 0, 0, 0, 0, 30, 30, 25, 0, 0, 0, 10000, 1, -1, 0, 0, "wu", 0, 0, 0, 0, 0, 1, r(20, 50), 0, 0);
			youxi.fashezidan(1, "texiao", "hongquan", 0, 0, 15, x, y, 0, 1, r(300, 340), 360, 0, 1, 0, 0, 0, 0, 0, 30, 0, 20, 0, 0, 0, 10000, 1, -1, 0, 0, "wu", 0, 0, 0, 0, 0, 1, r(20, 40), 0, 0);
			youxi.fashezidan(1, "texiao", "biequan", 0, 0, 15, x, y, 0, 1, 360, 360, 0, 0, 0, r(-1, 1), 0, 0, 0, 100, 100, 25, 0, 0, 0, 10000, 1, -1, 0, 0, "wu", 0, 0, 0, 0, 0, 1, r(50, 80), 0, 0);
			youxi.fashezidan(1, "texiao", "fengye", 0, 0, 15, x, y, 0, 5, r(0, 360), 360, 0, 10, r(-3, -7) * 0.1f, r(-1, 2), 0, 0, 0, r(30, 60), r(30, 60), r(-1, -3), 0, 0, 0, 10000, 1, -1, 0, 0, "wu", 0, 0, 0, 0, 0, 1, r(50, 100), 0, 10);
			youxi.fashezidan(1, "texiao", "fengye", 0, 0, 15, x, y, 0, 3, r(0, 360), 360, 0, 15, r(-3, -5) * 0.1f, r(-1, 2), 0, 0, 0, r(30, 60), r(30, 60), r(-1, -3), 0, 0, 0, 10000, 1, -1, 0, 0, "wu", 0, r(-1, 2), 0, 0, 0, 1, r(50, 100), 0, 5);
			youxi.fashezidan(1, "texiao", "fengye", 0, 0, 15, x, y, 0, 4, r(0, 360), 360, 0, 10, r(-2, -4) * 0.1f, r(-1, 2), 0, 0, 0, r(30, 60), r(30, 60), r(-1, -3), 0, 0, 0, 10000, 1, -1, 0, 0, "wu", 0, 0, 0, 0, 0, 1, r(50, 100), 0, 10);
		}
		else if (RuntimeServices.EqualityOperator(id, uu(3, 1)))
			youxi.fashezidan(1, "texiao", "shouji1_1", 0, 0, 15, x, y - 20, 0, 1, r(1, 360), 360, 0, 10, -1, r(-10, 10) * 0.1f, 0, 0, 0, 3, 3, 25, 0, 0, 0, 1, 1, -1, 0, 0, "wu", 1, r(-10, 10) * 0.1f, 0, 0, 0, 1, 0, 0, 10);
		else if (RuntimeServices.EqualityOperator(id, uu(3, 2)))
			youxi.fashezidan(1, "texiao", "shouji1_2", 0, 0, 3, x + r(-10, 10), y + r(-10, 10), 0, 1, r(1, 360), 360, 0, 0, 0, 0, 0, 0, 0, r(50, 100), 1, 30, 0, 0, 0, 1, 1, -1, 0, 0, "wu", 1, 0, 0, 0, 0, 1, 5, 0, 10);
		else if (RuntimeServices.EqualityOperator(id, uu(3, 3)))
			youxi.fashezidan(1, "texiao", "shouji1_3", 0, 0, 7, x + r(-10, 10), y + r(-10, 10), 0, 1, r(0, 360), 360, 0, 0, 0, 0, 0, 0, 0, 5, 1, 25, 0, 0, 0, 1, 1, -1, 0, 0, "wu", 1, r(-10, 10) * 0.1f, 0, 0, 0, 1, r(5, 15), 0, 5);
		else if (RuntimeServices.EqualityOperator(id, uu(3, 4)))
			youxi.fashezidan(1, "texiao", "shouji1_4", 0, 0, 3, x + r(-10, 10), y + r(-10, 10), 0, 1, r(1, 360), 360, 0, 0, 0, 0, 0, 0, 0, r(50, 100), 1, 30, 0, 0, 0, 1, 1, -1, 0, 0, "wu", 1, 0, 0, 0, 0, 1, 5, 0, 10);
		else if (RuntimeServices.EqualityOperator(id, uu(3, 5)))
			youxi.fashezidan(1, "texiao", "shouji1_5", 0, 0, 5, x + r(-10, 10), y + r(-10, 10), 0, 1, r(1, 360), 360, 0, 0, 0, 0, 0, 0, 0, r(30, 80), 1, 20, 0, 0, 0, 1, 1, -1, 0, 0, "wu", 1, 0, 0, 0, 0, 1, 5, 0, 10);
		else if (RuntimeServices.EqualityOperator(id, uu(3, 6)))
			youxi.fashezidan(1, "texiao", "shouji1_6", 0, 0, 3, x + r(-10, 10), y + r(-10, 10), 0, 1, r(1, 360), 360, 0, 0, 0, 0, 0, 0, 0, r(50, 100), 1, 35, 0, 0, 0, 1, 1, -1, 0, 0, "wu", 1, 0, 0, 0, 0, 1, 5, 0, 10);
		else if (RuntimeServices.EqualityOperator(id, uu(4, 1)))
			youxi.fashezidan(1, "texiao", "danmusiwang", 0, 0, 8, x, y, 0, 1, r(0, 360), 360, 0, 0, 0, 0, 0, 0, 0, 1, 1, r(9, 12), 0, 0, 0, 1, 1, -1, 0, 0, "wu", 1, 0, 0, 0, 0, 1, r(1, 4), 0, 0);
		else if (RuntimeServices.EqualityOperator(id, uu(5, 1)))
			youxi.fashezidan(1, "texiao", "wu", 0, 10, 12, x, y, 0, 1, r(0, 360), 0, 0, 0, 0, 0, 0, 0, 0, 100, 1, 0, 0, 0, 2, 20, 0, -1, 0, 0, "wu", 0, 0, 0, 0, 0, 1, 0, 0, 0);
		else if (RuntimeServices.EqualityOperator(id, uu(6, 1)))
			youxi.fashezidan(1, "texiao", "wu", 0, 11, 35, x, y, 0, 1, r(0, 360), 0, 0, 0, 0, 0, 0, 0, 0, 300, 1, 0, 0, 0, 2, 20, 0, -1, 0, 0, "wu", 0, 0, 0, 0, 0, 1, 0, 0, 0);
		else if (RuntimeServices.EqualityOperator(id, uu(7, 1)))
			youxi.fashezidan(1, "texiao", "wu", 0, 12, 12, x + r(-20, 20), y + r(-50, 30), 0, 1, r(0, 360), 0, 0, 0, 0, 0, 0, 0, 0, 100, 1, 0, 0, 0, 2, 20, 0, -1, 0, 0, "wu", 0, 0, 0, 0, 0, 1, 0, 0, 0);
		else if (RuntimeServices.EqualityOperator(id, uu(8, 1)))
			youxi.fashezidan(1, "texiao", "wu", 0, 13, 6, x, y, 0, 1, r(0, 360), 0, 0, 0, 0, 0, 0, 0, 0, 100, 1, 0, 0, 0, 2, 20, 0, -1, 0, 0, "wu", 0, 0, 0, 0, 0, 1, 0, 0, 0);
	}

	/// <summary>
	/// bofang dereferences youxi on every spawn, so this lookup must have found the youxi object
	/// first.
	/// </summary>
	public virtual void Main()
	{
		youxi = (youxi_jiaoben)UnityEngine.GameObject.Find("youxi").GetComponent("youxi_jiaoben");
	}
}
