/*
 * Drives one stand whose behaviour is picked by the integer bianhao: a shop upgrade, weapon
 * vending machine, free bomb stand, teleporter, seller for youxi.liaoji2, or timed spawner. Each
 * frame Update first calls tishi_gongneng. That method counts cd down while the game is unpaused.
 * Once cd is spent and the player is within 50 units on x, it shows a prompt in the language
 * youxi.yuyan picks, and completes a purchase when Fire3 is held and gold suffices. A purchase
 * takes gold from youxi.p1shuxing, applies its effect and sets cd to lock the stand. Update then
 * runs the 998 and 999 timers. Main fills the references beforehand.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;
using Boo.Lang.Runtime;

/// <summary>
/// All state lives on this component, so the heal count and the lock-out belong to this one stand
/// and not to the player. A second stand with bianhao 200 keeps its own huixue_cishu, and so its
/// own rising price.
/// </summary>
[Serializable]
public class shangdian_jiaoben : MonoBehaviour
{
	/// <summary>
	/// The player's GameObject, looked up by name in Main. Only its x position is read, for the
	/// 50-unit proximity test in tishi_gongneng.
	/// </summary>
	public GameObject p1;
	/// <summary>
	/// The game controller, filled by Main. This code reads zanting (pause), yuyan (language index
	/// 0 to 6) and p1shuxing (gold and hp) from it. It also reads jilu (achievement calls), gk (the
	/// scene list the teleporter walks), p1 (the transform the teleporter moves) and liaoji2
	/// (written by the 700 to 705 cases).
	/// </summary>
	public youxi_jiaoben youxi;
	/// <summary>
	/// A separate reference to the player's juese_jiaoben, found in Main. huanqiang and zhadan are
	/// invoked on this reference, while gold, hp and stat changes go through youxi.p1shuxing
	/// instead.
	/// </summary>
	public juese_jiaoben p1shuxing;
	/// <summary>
	/// The component whose shuachudiaoluo2 the 998 and 999 timers call. Nothing else in this class
	/// uses it.
	/// </summary>
	public diaoluokongzhi_jiaoben dlkz; 
	
	/// <summary>
	/// A frame counter used only when bianhao is 998 or 999. Main sets it to 0, so the first
	/// unpaused frame already hits the reset branch and spawns. After that it is reloaded with 600
	/// or 300.
	/// </summary>
	public int shuachu_cd;
	/// <summary>
	/// Picks the stand's behaviour. tishi_gongneng switches on it, and Update tests it for 998 and
	/// 999. A value with no matching case shows no prompt of its own while the player is near. When
	/// bianhao is 1 to 29, it is also the weapon argument passed to huanqiang and the "LV" number
	/// shown in the prompt.
	/// </summary>
	public int bianhao;
	/// <summary>
	/// Not assigned in Main, so it has to be wired up some other way before the first Update.
	/// tishi_gongneng dereferences it on every frame.
	/// </summary>
	public TextMesh tishi;
	public GameObject shangpingtx;
	/// <summary>
	/// Lock-out in frames. While it is above 0 the stand shows a countdown or ∞ instead of a prompt
	/// and accepts no purchase. Purchases set it to 600 (heal, weapons), 3600 (free bombs,
	/// teleport) or 6000000 (one-off upgrades and the liaoji2 sellers).
	/// </summary>
	public int cd;
	/// <summary>
	/// How many heals this stand has sold. Each sale raises the displayed heal price by 500 and the
	/// charged price by 1000.
	/// </summary>
	public int huixue_cishu;
	
	/// <summary>
	/// UnityEngine.Random.Range with int arguments excludes its upper bound, so r2 + 1 makes r
	/// inclusive. For example, r(-30, 30) can return any of the 61 values from -30 to 30, and
	/// r(200, 220) any value from 200 to 220.
	/// </summary>
	public virtual int r(int r1, int r2)
	{
		return UnityEngine.Random.Range(r1, r2 + 1);
	}
	
	/// <summary>
	/// Runs once per frame from Update. It first ticks cd and pins the prompt's placement. With cd
	/// still running, it only shows the remaining time. With cd spent, it checks the player's
	/// distance and the teleport cooldown, then lets the bianhao case write the localized prompt
	/// and handle the purchase. Each purchase branch sets cd before the frame ends. Because of
	/// that, holding Fire3 over several frames buys only once.
	/// </summary>
	public virtual void tishi_gongneng()
	{
		// cd only ticks while youxi.zanting is false. The purchase logic further down is not gated
		// on zanting, so a stand whose cd is already spent can still sell while paused.
		if (!youxi.zanting)
		{
			cd--;
		}
		// localPosition returns a Vector3 copy. The copy is edited and assigned back, which is why
		// three separate field writes precede the assignment. Placement and scale are reset on
		// every call, so anything else that moves tishi is undone the next frame.
		Vector3 weizhi = tishi.transform.localPosition;
		weizhi.x = 0;
		weizhi.y = -100;
		weizhi.z = 360;
		tishi.transform.localPosition = weizhi;
		tishi.transform.localScale = new Vector3(2.8f, 2.8f, 2.8f);
		// While cd is positive the countdown is shown no matter where the player stands. The
		// proximity test only applies in the else branch.
		if (cd > 0)
		{
			// Upgrades and the liaoji2 sellers set cd to 6000000, so those stands show ∞ from then
			// on. For cd from 3600 to 360000 neither branch below writes, so the text stays as it
			// was. After an upgrade, the ∞ stays on screen until cd falls under 3600.
			if (cd > 360000)
			{
				tishi.text = "∞";
			}
			// cd / 60 is integer division, turning frames into whole seconds. A heal sets cd to
			// 600. The next frame ticks it to 599, which shows "00:0" + 9 = "00:09". Values 600 to
			// 3599 fall to the next branch: a free bomb's 3600 ticks to 3599 and shows "00:" + 59.
			if (cd < 600)
			{
				tishi.text = "00:0" + (cd / 60);
			}
			else if (cd < 3600)
			{
				// Covers 10 to 59 seconds. Only two digits are produced, which the 3600 upper
				// bound keeps true.
				tishi.text = "00:" + (cd / 60);
			}
		}
		else
		{
			// Proximity is checked on x only. With the stand at x = 200, a player at x = 240 is 40
			// away and sees the prompt, while one at x = 260 is 60 away and gets an empty text.
			if (Mathf.Abs(p1.transform.position.x - transform.position.x) <= 50)
			{
				// chuansong_cd is read late-bound through the Boo runtime, so the property name is
				// only checked when this line runs. While it is above 0, every stand stays silent
				// and inert. The 600 case sets it to 30 right after a teleport.
				if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "chuansong_cd"), 0)))
				{
					tishi.text = string.Empty;
					return;
				}
				// Every case follows the same pattern. Seven if statements, one per yuyan value 0
				// to 6, write the prompt; a yuyan outside that range leaves the previous text.
				// Then, if Fire3 is positive and jinbi is at least the charge, the case deducts
				// jinbi, applies the effect and sets cd. The charge tested and deducted is twice
				// the figure printed in the prompt throughout.
				switch (bianhao)
				{
				// Heal stand. The price grows with huixue_cishu. With 0 heals sold, the prompt
				// shows $1000 and the purchase needs 2000 gold. After one heal it shows $1500 and
				// needs 3000. After two it shows $2000 and needs 4000.
				case 200:
					// Index 0 is Chinese, 1 English, 2 Japanese, 3 Russian, 4 German, 5 Korean and
					// 6 French, matching the strings here. Each branch builds the same price
					// expression as the check below, so the display and the charge stay in step
					// with huixue_cishu.
					if (youxi.yuyan == 0)
					{
						tishi.text = "按L键购买 生命回复\n" + "$" + (1000 + huixue_cishu * 500) + "\n每次使用后,价格增加 500";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Press the L buy Heals\n" + "$" + (1000 + huixue_cishu * 500) + "\nAfter each purchase Heals,the price increases 500";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "Lを押してHP回復を購入する\n" + "$" + (1000 + huixue_cishu * 500) + "\n購入ごとに、価格は500上昇した";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Нажмите кнопку L купить Исцеляет\n" + "$" + (1000 + huixue_cishu * 500) + "\nкаждый раз,когда после покупки,цены выросли на 500";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Drücken Sie L kaufen Heilt\n" + "$" + (1000 + huixue_cishu * 500) + "\nNach jeder Nutzung erhöht sich der Preis um 500";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "누르고, L 구매 치유 \n" + "$" + (1000 + huixue_cishu * 500) + "\n사용후가격은500씩증가합니다.";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Appuyez sur L pour acheter Soigne \n" + "$" + (1000 + huixue_cishu * 500) + "\nAprès chaque utilisation, le prix augmente de 500";
					}
					// GetAxis returns a float that is positive while the input is held. The prompt
					// tells the player to press L; the code reads the Fire3 axis.
					if (Input.GetAxis("Fire3") > 0)
					{
						// jinbi is compared through RuntimeServices.InvokeBinaryOperator, which
						// picks the operator at run time from the operand types. With 0 heals, a
						// player holding 1999 gold fails this test and nothing changes.
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), (1000 + huixue_cishu * 500) * 2)))
						{
							// The deduction reads jinbi again and writes back the difference. It
							// must use the same doubled expression as the test above so the
							// balance cannot go below zero through this branch.
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), (1000 + huixue_cishu * 500) * 2));
							// Refills hp to the current zuidahp. After a 104 purchase that is
							// 8000.
							youxi.p1shuxing.hp = youxi.p1shuxing.zuidahp;
							// The increment comes after the charge, so the price just paid is the
							// one the player saw. The next prompt on this stand shows 500 more.
							huixue_cishu++;
							// 600 frames of lock-out, shown as a countdown starting at "00:09".
							cd = 600;
						}
					}
					break;
				// One-off upgrade: needs 5000 gold against the $2500 shown, sets shejishuliang to
				// 2, then calls huanqiang.
				case 101:
					if (youxi.yuyan == 0)
					{
						tishi.text = "按L键购买 弹夹上限\n$2500";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Press the L buy More Ammo \n$2500";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "Lを押して弾倉上限アップを購入する \n$2500";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Нажмите кнопку L купить Больше боеприпасов \n$2500";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Drücken Sie L kaufen Mehr Munition \n$2500";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "누르고, L 구매 더 많은 탄약 \n$2500";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Appuyez sur L pour acheter Plus de munitions \n$2500";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 5000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 5000));
							// Assigns 2 outright rather than adding, so the result is the same
							// whatever value the player had before.
							RuntimeServices.SetProperty(youxi.p1shuxing, "shejishuliang", 2);
							// huanqiang is given the player's current dangqianwuqi value, not
							// bianhao, unlike the weapon cases below. It is invoked on this
							// component's p1shuxing reference.
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { UnityRuntimeServices.GetProperty(youxi.p1shuxing, "dangqianwuqi") }, typeof(MonoBehaviour));
							// 6000000 frames keeps the stand locked and showing ∞ for the rest of
							// any normal session, so each upgrade is effectively a single purchase
							// per stand.
							cd = 6000000;
						}
					}
					break;
				// One-off upgrade: shows $2000, needs 4000 gold, and writes sudu = 13 on
				// youxi.p1shuxing as an absolute value.
				case 102:
					if (youxi.yuyan == 0)
					{
						tishi.text = "按L键购买 移动加速\n$2000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Press the L buy SpeedUp \n$2000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "Lを押して移動速度アップを購入する \n$2000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Нажмите кнопку L купить Скорострельный \n$2000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Drücken Sie L kaufen Schnellfeuer \n$2000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "누르고, L 구매 빠른 사격 \n$2000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Appuyez sur L pour acheter Rapid-Feu \n$2000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 4000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 4000));
							// The value is set, not increased, so buying from a second 102 stand
							// would cost gold without changing sudu again.
							RuntimeServices.SetProperty(youxi.p1shuxing, "sudu", 13);
							cd = 6000000;
						}
					}
					break;
				// One-off upgrade: shows $3000, needs 6000 gold, and sets shejisudu to 2.
				case 103:
					if (youxi.yuyan == 0)
					{
						tishi.text = "按L键购买 射速强化\n$3000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Press the L buy Rapid-Fire \n$3000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "Lを押して射撃速度アップを購入する \n$3000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Нажмите кнопку L купить Ускорить \n$3000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Drücken Sie L kaufen Beschleunigen \n$3000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "누르고, L 구매 속도를 올리다 \n$3000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Appuyez sur L pour acheter Accélérer \n$3000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 6000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 6000));
							RuntimeServices.SetProperty(youxi.p1shuxing, "shejisudu", 2);
							cd = 6000000;
						}
					}
					break;
				// One-off upgrade: shows $4000, needs 8000 gold.
				case 104:
					if (youxi.yuyan == 0)
					{
						tishi.text = "按L键购买 HP上限需要\n$4000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Press the L buy Healthier \n$4000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "Lを押してHPの上限アップを購入する \n$4000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Нажмите кнопку L купить здоровее \n$4000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Drücken Sie L kaufen Gesünder \n$4000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "누르고, L 구매 더 건강한 \n$4000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Appuyez sur L pour acheter Plus sain \n$4000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 8000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 8000));
							// Both the cap and the current hp are set to exactly 8000. A later
							// heal from a 200 stand refills to this 8000.
							youxi.p1shuxing.zuidahp = 8000;
							youxi.p1shuxing.hp = 8000;
							cd = 6000000;
						}
					}
					break;
				// One-off upgrade: shows $3000, needs 6000 gold, and sets hphuifu to 0.2f.
				case 105:
					if (youxi.yuyan == 0)
					{
						tishi.text = "按L键购买 恢复加速\n$3000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Press the L buy Quick Recovery \n$3000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "Lを押してHPの回復速度アップを購入する \n$3000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Нажмите кнопку L купить Быстрое восстановление \n$3000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Drücken Sie L kaufen Schnelle Erholung \n$3000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "누르고, L 구매 빠른 회복 \n$3000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Appuyez sur L pour acheter Prompt rétablissement \n$3000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 6000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 6000));
							// Passed as a float. The late-bound setter converts it to whatever
							// type hphuifu actually has, and only at run time.
							RuntimeServices.SetProperty(youxi.p1shuxing, "hphuifu", 0.2f);
							cd = 6000000;
						}
					}
					break;
				// One-off upgrade: shows $3000, needs 6000 gold, and sets baohuguanghuan to 1.
				case 106:
					if (youxi.yuyan == 0)
					{
						tishi.text = "按L键购买 电击护盾 \n$3000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Press the L buy Lightning Shield \n$3000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "Lを押して  電撃の護盾購入する \n$3000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Нажмите кнопку L купить Щит молний \n$3000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Drücken Sie L kaufen Blitzschild \n$3000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "누르고, L 구매 번개 방패 \n$3000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Appuyez sur L pour acheter Bouclier foudre \n$3000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 6000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 6000));
							RuntimeServices.SetProperty(youxi.p1shuxing, "baohuguanghuan", 1);
							cd = 6000000;
						}
					}
					break;
				// Weapon vending machines use bianhao 1 to 29. Each prompt prints "LV" + bianhao,
				// shows $1000 and needs 2000 gold. On purchase it calls huanqiang with bianhao and
				// locks for 600 frames. Cases 2 to 24 also report an achievement index; this case,
				// 1, does not.
				case 1:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 Gew.98 \n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy Gew.98 \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押してGew.98を購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите кнопку L купить Gew.98 \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücken Sie L kaufen Gew.98 \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\n누르고, L 구매 Gew.98 \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter Gew.98 \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							// bianhao doubles as the weapon id. A case label and the number passed
							// here are always equal, so renumbering a case changes the weapon
							// handed out.
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							// A 600-frame lock, so the machine can be used again about ten
							// countdown seconds later.
							cd = 600;
						}
					}
					break;
				// Weapon 2. Besides huanqiang it calls youxi.jilu.wancheng_chengjiu with bianhao -
				// 2, which is 0 here.
				case 2:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 98K \n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy 98K \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押して98Kを購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите кнопку L купить 98K \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücken Sie L kaufen 98K \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\n누르고, L 구매 98K \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter 98K \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							// The achievement index is bianhao - 2. It runs from 0 for weapon 2 up
							// to 22 for weapon 24. The call is made late-bound, so a missing
							// method on jilu only surfaces when a purchase happens.
							UnityRuntimeServices.Invoke(youxi.jilu, "wancheng_chengjiu", new object[] { bianhao - 2 }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 3, achievement index 1. Same 2000-gold charge and 600-frame lock as the
				// other vending cases.
				case 3:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 M1100 \n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy M1100 \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押してM1100を購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите кнопку L купить M1100 \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücken Sie L kaufen M1100 \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\n누르고, L 구매 M1100 \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter M1100 \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							UnityRuntimeServices.Invoke(youxi.jilu, "wancheng_chengjiu", new object[] { bianhao - 2 }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 4, achievement index 2.
				case 4:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 Uzi \n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy Uzi \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押してUziを購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите кнопку L купить Uzi \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücken Sie L kaufen Uzi \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\n누르고, L 구매 Uzi \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter Uzi \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							UnityRuntimeServices.Invoke(youxi.jilu, "wancheng_chengjiu", new object[] { bianhao - 2 }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 5, achievement index 3.
				case 5:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 Mp6 \n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy Mp6 \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押してMp6を購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите кнопку L купить Mp6 \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücken Sie L kaufen Mp6 \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\n누르고, L 구매 Mp6 \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter Mp6 \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							UnityRuntimeServices.Invoke(youxi.jilu, "wancheng_chengjiu", new object[] { bianhao - 2 }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 6, achievement index 4.
				case 6:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 M1887 \n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy M1887 \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押してM1887を購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите кнопку L купить M1887 \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücken Sie L kaufen M1887 \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\n누르고, L 구매 M1887 \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter M1887 \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							UnityRuntimeServices.Invoke(youxi.jilu, "wancheng_chengjiu", new object[] { bianhao - 2 }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 7, achievement index 5.
				case 7:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 M97 \n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy M97 \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押してM97を購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите кнопку L купить M97 \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücken Sie L kaufen M97 \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\n누르고, L 구매 M97 \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter M97 \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							UnityRuntimeServices.Invoke(youxi.jilu, "wancheng_chengjiu", new object[] { bianhao - 2 }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 8, achievement index 6.
				case 8:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 SUPER90 \n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy SUPER90 \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押してSUPER90を購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите кнопку L купить SUPER90 \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücken Sie L kaufen SUPER90 \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\n누르고, L 구매 SUPER90 \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter SUPER90 \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							UnityRuntimeServices.Invoke(youxi.jilu, "wancheng_chengjiu", new object[] { bianhao - 2 }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 9, achievement index 7.
				case 9:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 AK \n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy AK \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押してAKを購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите кнопку L купить AK \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücken Sie L kaufen AK \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\n누르고, L 구매 AK \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter AK \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							UnityRuntimeServices.Invoke(youxi.jilu, "wancheng_chengjiu", new object[] { bianhao - 2 }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 10, achievement index 8.
				case 10:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 G6 \n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy G6 \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押してG6を購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите кнопку L купить G6 \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücken Sie L kaufen G6 \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\n누르고, L 구매 G6 \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter G6 \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							UnityRuntimeServices.Invoke(youxi.jilu, "wancheng_chengjiu", new object[] { bianhao - 2 }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 11, achievement index 9.
				case 11:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 M1 \n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy M1 \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押してM1を購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите кнопку L купить M1 \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücken Sie L kaufen M1 \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\n누르고, L 구매 M1 \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter M1 \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							UnityRuntimeServices.Invoke(youxi.jilu, "wancheng_chengjiu", new object[] { bianhao - 2 }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 12, achievement index 10.
				case 12:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 S55B \n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy S55B \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押してS55Bを購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите кнопку L купить S55B \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücken Sie L kaufen S55B \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\n누르고, L 구매 S55B \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter S55B \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							UnityRuntimeServices.Invoke(youxi.jilu, "wancheng_chengjiu", new object[] { bianhao - 2 }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 13, achievement index 11.
				case 13:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 M82A7 \n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy M82A7 \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押してM82A7を購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите кнопку L купить M82A7 \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücken Sie L kaufen M82A7 \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\n누르고, L 구매 M82A7 \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter M82A7 \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							UnityRuntimeServices.Invoke(youxi.jilu, "wancheng_chengjiu", new object[] { bianhao - 2 }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 14, achievement index 12.
				case 14:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 M2K \n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy M2K \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押してM2Kを購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите кнопку L купить M2K \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücken Sie L kaufen M2K \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\n누르고, L 구매 M2K \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter M2K \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							UnityRuntimeServices.Invoke(youxi.jilu, "wancheng_chengjiu", new object[] { bianhao - 2 }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 15, achievement index 13.
				case 15:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 AA18 \n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy AA18 \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押してAA18を購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите кнопку L купить AA18 \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücken Sie L kaufen AA18 \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\n누르고, L 구매 AA18 \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter AA18 \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							UnityRuntimeServices.Invoke(youxi.jilu, "wancheng_chengjiu", new object[] { bianhao - 2 }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 16, achievement index 14. From here on, several languages show a
				// translated weapon name rather than a shared model code.
				case 16:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 穿刺者 \n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy Penetrate \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押して穿刺者を購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите кнопку L купить вникать \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücken Sie L kaufen Durchdringen \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\n누르고, L 구매 침투 \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter Pénétrer \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							UnityRuntimeServices.Invoke(youxi.jilu, "wancheng_chengjiu", new object[] { bianhao - 2 }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 17, achievement index 15.
				case 17:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 胡蜂 \n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy Wasp \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押してビーを購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите кнопку L купить оса \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücken Sie L kaufen Wespe \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\n누르고, L 구매 말벌 \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter guêpe \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							UnityRuntimeServices.Invoke(youxi.jilu, "wancheng_chengjiu", new object[] { bianhao - 2 }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 18, achievement index 16.
				case 18:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 战锤 \n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy Hummer \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押してウォーハンマーを購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите кнопку L купить hammer \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücken Sie L kaufen hammer \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\n누르고, L 구매 워해머 \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter hammer \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							UnityRuntimeServices.Invoke(youxi.jilu, "wancheng_chengjiu", new object[] { bianhao - 2 }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 19, achievement index 17.
				case 19:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 小兔子 \n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy Rabbit \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押してリトルラビットを購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите кнопку L купить кролик \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücken Sie L kaufen kaninchen \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\n누르고, L 구매 토끼 \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter lapin \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							UnityRuntimeServices.Invoke(youxi.jilu, "wancheng_chengjiu", new object[] { bianhao - 2 }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 20, achievement index 18.
				case 20:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 动物管理员 \n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy Bazooka \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押して動物管理者を購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите кнопку L купить базука \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücken Sie L kaufen tierpfleger \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\n누르고, L 구매 동물 관리자 \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter Gardien de zoo \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							UnityRuntimeServices.Invoke(youxi.jilu, "wancheng_chengjiu", new object[] { bianhao - 2 }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 21, achievement index 19.
				case 21:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 许德拉 \n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy Hydra \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押してヒドラを購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите кнопку L купить гидра \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücken Sie L kaufen hydra \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\n누르고, L 구매 히드라 \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter hydra \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							UnityRuntimeServices.Invoke(youxi.jilu, "wancheng_chengjiu", new object[] { bianhao - 2 }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 22, achievement index 20.
				case 22:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 攻城锤 \n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy BFG9K \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押して攻城ハンマを購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите кнопку L купить BFG9K \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücken Sie L kaufen BFG9K \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\n누르고, L 구매 공성 해머 \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter BFG9K \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							UnityRuntimeServices.Invoke(youxi.jilu, "wancheng_chengjiu", new object[] { bianhao - 2 }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 23, achievement index 21.
				case 23:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 雷霆 \n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy Lightning \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押してライトニングを購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите кнопку L купить молния \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücken Sie L kaufen Blitze \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\n누르고, L 구매 번개 \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter Foudre \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							UnityRuntimeServices.Invoke(youxi.jilu, "wancheng_chengjiu", new object[] { bianhao - 2 }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 24, achievement index 22. This is the last vending case that calls
				// wancheng_chengjiu.
				case 24:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 恶魔之眼 \n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy EvilEye \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押して悪魔の目を購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите кнопку L купить глаза дьявола \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücken Sie L kaufen le mauvais oeil \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\n누르고, L 구매 악마의 눈 \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter böse auge \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							UnityRuntimeServices.Invoke(youxi.jilu, "wancheng_chengjiu", new object[] { bianhao - 2 }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 25. From here to weapon 29, a purchase only charges 2000 gold, calls
				// huanqiang with bianhao and locks for 600 frames; no achievement call is made.
				case 25:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 蟒蛇Z\n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy PythonZ \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押してPythonZを購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите клавишу L, чтобы купить Python Z \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücke L, um Python Z zu kaufen \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\nL 키를 눌러 Python Z를 구입하십시오 \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter PythonZ \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 26. No achievement call.
				case 26:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 巨大病毒\n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy Huge virus \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押して巨大なウイルスを購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите клавишу L, чтобы купить Огромный вирус \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücke L, um Huge virus zu kaufen \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\nL 키를 눌러 거대한 바이러스를 구입하십시오 \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter Énorme virus \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 27. No achievement call.
				case 27:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 强袭奇兵\n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy Strike army \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押してストライク軍を購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите клавишу L, чтобы купить Ударная армия \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücke L, um Streik Armee zu kaufen \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\nL 키를 눌러 스트라이크 군대를 구입하십시오 \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter armée de grève \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 28. No achievement call.
				case 28:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 黑色噩梦\n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy Black nightmare \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押して黒い悪夢を購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите клавишу L, чтобы купить Черный кошмар \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücke L, um schwarz-Albtraum zu kaufen \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\nL 키를 눌러 검은 악몽를 구입하십시오 \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter Cauchemar noir \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Weapon 29, the highest vending number. No achievement call.
				case 29:
					if (youxi.yuyan == 0)
					{
						tishi.text = "武器售货机  LV" + bianhao + "\n按下L键购买 最后的审判\n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Vending Machine LV" + bianhao + "\nPress the L buy Final judgment \n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "自動販売機 LV" + bianhao + "\nLを押して最後の審判を購入する \n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Торговый автомат LV" + bianhao + "\nНажмите клавишу L, чтобы купить Страшный суд \n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Verkaufsautomat LV" + bianhao + "\nDrücke L, um Jüngste Gericht zu kaufenl \n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "자동 판매기 LV" + bianhao + "\nL 키를 눌러 최종 판결를 구입하십시오 \n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Distributeur automatique LV" + bianhao + "\nAppuyez sur L pour acheter dernier Jugement \n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							UnityRuntimeServices.Invoke(p1shuxing, "huanqiang", new object[] { bianhao }, typeof(MonoBehaviour));
							cd = 600;
						}
					}
					break;
				// Free bomb stands use 301 to 306. The gold test is jinbi >= 0 and the deduction
				// subtracts 0, so no gold is taken. A negative jinbi would still block the grab.
				// zhadan receives bianhao - 301, here 0, and the stand locks for 3600 frames,
				// shown from "00:59".
				case 301:
					if (youxi.yuyan == 0)
					{
						tishi.text = "按下L键领取 免费炸弹";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Press the L get FreeBomb";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "Lを押して無料の爆弾をゲットしよう";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Нажмите L, чтобы получить\n Бесплатная бомба";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Drücken Sie L kaufen Kostenlose\n Bombe bekommen";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "누르고, L 구매 자유 폭탄을 가져라.";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Appuyez sur L pour acheter obtenir une\n bombe gratuite";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 0)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 0));
							// zhadan is invoked late-bound on this component's p1shuxing reference
							// with the integer 0.
							UnityRuntimeServices.Invoke(p1shuxing, "zhadan", new object[] { 0 }, typeof(MonoBehaviour));
							// 3600 frames is the longest lock that still shows a numeric
							// countdown; any larger value would leave the text unchanged or show
							// ∞.
							cd = 3600;
						}
					}
					break;
				// Free bomb II: zhadan receives 1. No gold is taken, and the stand locks for 3600
				// frames.
				case 302:
					if (youxi.yuyan == 0)
					{
						tishi.text = "按下L键领取 免费炸弹II";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Press the L get FreeBombII";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "Lを押して無料の爆弾IIをゲットしよう";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Нажмите L, чтобы получить\n Бесплатная бомбаII";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Drücken Sie L kaufen Kostenlose\n BombeII bekommen";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "누르고, L 구매 자유 폭탄을 가져라II.";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Appuyez sur L pour acheter obtenir une\n bombeII gratuite";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 0)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 0));
							UnityRuntimeServices.Invoke(p1shuxing, "zhadan", new object[] { 1 }, typeof(MonoBehaviour));
							cd = 3600;
						}
					}
					break;
				// Free bomb III: zhadan receives 2. Same zero charge and 3600-frame lock.
				case 303:
					if (youxi.yuyan == 0)
					{
						tishi.text = "按下L键领取 免费炸弹III";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Press the L get FreeBombIII";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "Lを押して無料の爆弾IIIをゲットしよう";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Нажмите L, чтобы получить\n Бесплатная бомбаIII";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Drücken Sie L kaufen Kostenlose\n BombeIII bekommen";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "누르고, L 구매 자유 폭탄을 가져라III.";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Appuyez sur L pour acheter obtenir une\n bombeIII gratuite";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 0)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 0));
							UnityRuntimeServices.Invoke(p1shuxing, "zhadan", new object[] { 2 }, typeof(MonoBehaviour));
							cd = 3600;
						}
					}
					break;
				// Free bomb IV: zhadan receives 3.
				case 304:
					if (youxi.yuyan == 0)
					{
						tishi.text = "按下L键领取 免费炸弹IV";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Press the L get FreeBombIV";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "Lを押して無料の爆弾IVをゲットしよう";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Нажмите L, чтобы получить\n Бесплатная бомбаIV";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Drücken Sie L kaufen Kostenlose\n BombeIV bekommen";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "누르고, L 구매 자유 폭탄을 가져라IV.";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Appuyez sur L pour acheter obtenir une\n bombeIV gratuite";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 0)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 0));
							UnityRuntimeServices.Invoke(p1shuxing, "zhadan", new object[] { 3 }, typeof(MonoBehaviour));
							cd = 3600;
						}
					}
					break;
				// Free bomb V: zhadan receives 4.
				case 305:
					if (youxi.yuyan == 0)
					{
						tishi.text = "按下L键领取 免费炸弹V";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Press the L get FreeBombV";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "Lを押して無料の爆弾Vをゲットしよう";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Нажмите L, чтобы получить\n Бесплатная бомбаV";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Drücken Sie L kaufen Kostenlose\n BombeV bekommen";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "누르고, L 구매 자유 폭탄을 가져라V.";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Appuyez sur L pour acheter obtenir une\n bombeV gratuite";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 0)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 0));
							UnityRuntimeServices.Invoke(p1shuxing, "zhadan", new object[] { 4 }, typeof(MonoBehaviour));
							cd = 3600;
						}
					}
					break;
				// Free bomb VI: zhadan receives 5, the highest index handed out here.
				case 306:
					if (youxi.yuyan == 0)
					{
						tishi.text = "按下L键领取 免费炸弹VI";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Press the L get FreeBombVI";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "Lを押して無料の爆弾VIをゲットしよう";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Нажмите L, чтобы получить\n Бесплатная бомбаVI";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Drücken Sie L kaufen Kostenlose\n BombeVI bekommen";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "누르고, L 구매 자유 폭탄을 가져라VI.";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Appuyez sur L pour acheter obtenir une\n bombeVI gratuite";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 0)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 0));
							UnityRuntimeServices.Invoke(p1shuxing, "zhadan", new object[] { 5 }, typeof(MonoBehaviour));
							cd = 3600;
						}
					}
					break;
				// Teleporter. It uses the same zero-gold test as the free bombs and moves the
				// player back to x = 0. The text names this the starting room.
				case 600:
					if (youxi.yuyan == 0)
					{
						tishi.text = "按下L键传送到起始房间";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Press the L key to move to\n the starting room";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "Lボタンを押して始まりの部屋\nに転送する";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Нажмите кнопку L Трансфер в первую комнату";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Drücken Sie L transfer geh \nzurück zum ersten Raum";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "누르고L,첫번째방으로이동";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Appuyez sur l transféré à la \npremière chambre";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 0)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 0));
							// Setting chuansong_cd to 30 makes the guard near the top of this
							// method silence every stand while it stays above 0. That includes
							// this one: after the jump the player is at x = 0 and may be within 50
							// units of another stand.
							RuntimeServices.SetProperty(youxi.p1shuxing, "chuansong_cd", 30);
							// wuxiao is written directly on youxi.p1shuxing with 180. This code
							// does nothing else with it.
							youxi.p1shuxing.wuxiao = 180;
							int i;
							// Walks the first changjingshuliang entries of
							// youxi.gk.changjingliebiao. That count must not exceed the array's
							// length, or indexing throws before the player is moved.
							for (i = 0; i < youxi.gk.changjingshuliang; i++)
							{
								// GetComponent by string returns null when a scene object lacks
								// juliyincang_jiaoben. SetProperty would then be handed null, so
								// every listed scene needs that component. Each one's cd is set to
								// 0.
								RuntimeServices.SetProperty(youxi.gk.changjingliebiao[i].GetComponent("juliyincang_jiaoben"), "cd", 0);
							}
							// Only x is changed; y and z keep the player's current values. The
							// position goes through a local Vector3 because transform.position
							// returns a copy.
							Vector3 position = youxi.p1.transform.position;
							position.x = 0;
							youxi.p1.transform.position = position;
							// Locks the teleporter for 3600 frames, shown as a countdown from
							// "00:59".
							cd = 3600;
						}
					}
					break;
				// The 700 to 705 cases write a number into youxi.liaoji2.wuqi: 16 for 700, rising
				// by one per case to 21 for 705. Each needs 2000 gold and then locks for 6000000
				// frames.
				case 700:
					if (youxi.yuyan == 0)
					{
						tishi.text = "按下L键购买僚机 毒蜂\n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Press the L buy Bee\n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "Lを押して「蜂」を購入する\n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Нажмите кнопку L купить «пчелу»\n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Drücken Sie L kaufen \"Biene\"\n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "누르고, L 구매 \"말벌\"\n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Appuyez sur L pour acheter \"abeille venimeuse\"\n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							// liaoji2 is fetched late-bound as an object. If it is a struct, this
							// is a boxed copy, and setting wuqi on it alone would not reach youxi.
							object liaoji_shuju1 = UnityRuntimeServices.GetProperty(youxi, "liaoji2");
							// 16 is the value this case stores. Cases 701 to 705 store 17 to 21.
							RuntimeServices.SetProperty(liaoji_shuju1, "wuqi", 16);
							// Writes the modified liaoji_shuju1 back into youxi.liaoji2. Without
							// it, a struct-typed liaoji2 would keep its old wuqi even though the
							// gold was already taken.
							UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
							{
								new UnityRuntimeServices.MemberValueTypeChange(youxi, "liaoji2", liaoji_shuju1)
							});
							// 6000000 frames locks the seller for good in practice, and the prompt
							// shows ∞.
							cd = 6000000;
						}
					}
					break;
				// Stores 17 in liaoji2.wuqi for 2000 gold, with the same read, modify and
				// write-back sequence as 700.
				case 701:
					if (youxi.yuyan == 0)
					{
						tishi.text = "按下L键购买僚机 武士\n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Press the L buy Warrior\n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "Lを押して「サムライ」を購入する\n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Нажмите кнопку L купить «воин»\n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Drücken Sie L kaufen \"Krieger\"\n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "누르고, L 구매 \"전사\"\n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Appuyez sur L pour acheter \"guerrier\"\n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							object liaoji_shuju2 = UnityRuntimeServices.GetProperty(youxi, "liaoji2");
							RuntimeServices.SetProperty(liaoji_shuju2, "wuqi", 17);
							UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
							{
								new UnityRuntimeServices.MemberValueTypeChange(youxi, "liaoji2", liaoji_shuju2)
							});
							cd = 6000000;
						}
					}
					break;
				// Stores 18 in liaoji2.wuqi for 2000 gold.
				case 702:
					if (youxi.yuyan == 0)
					{
						tishi.text = "按下L键购买僚机 猎犬\n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Press the L buy Hound\n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "Lを押して「猟犬」を購入する\n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Нажмите кнопку L купить «гончая»\n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Drücken Sie L kaufen \"Jagdhund\"\n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "누르고, L 구매\"사냥개\"\n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Appuyez sur L pour acheter \"chien de chasse\"\n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							object liaoji_shuju3 = UnityRuntimeServices.GetProperty(youxi, "liaoji2");
							RuntimeServices.SetProperty(liaoji_shuju3, "wuqi", 18);
							UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
							{
								new UnityRuntimeServices.MemberValueTypeChange(youxi, "liaoji2", liaoji_shuju3)
							});
							cd = 6000000;
						}
					}
					break;
				// Stores 19 in liaoji2.wuqi. The charge is 2000 gold in every language, whatever
				// price the prompt prints.
				case 703:
					if (youxi.yuyan == 0)
					{
						tishi.text = "按下L键购买僚机 小丑\n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Press the L buy Clown\n$100";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "Lを押して「ピエロ」を購入する\n$100";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Нажмите кнопку L купить «клоун»\n$100";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Drücken Sie L kaufen \"Clown\"\n$100";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "누르고, L 구매 \"광대\"\n$100";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Appuyez sur L pour acheter \"Clown\"\n$100";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							object liaoji_shuju4 = UnityRuntimeServices.GetProperty(youxi, "liaoji2");
							RuntimeServices.SetProperty(liaoji_shuju4, "wuqi", 19);
							UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
							{
								new UnityRuntimeServices.MemberValueTypeChange(youxi, "liaoji2", liaoji_shuju4)
							});
							cd = 6000000;
						}
					}
					break;
				// Stores 20 in liaoji2.wuqi for 2000 gold.
				case 704:
					if (youxi.yuyan == 0)
					{
						tishi.text = "按下L键购买僚机 恶龙\n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Press the L buy Dragon\n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "Lを押して「邪悪な龍」を購入する\n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Нажмите кнопку L купить «дракон»\n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Drücken Sie L kaufen \"Böser Drache\"\n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "누르고, L 구매 \"사악한 용\"\n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Appuyez sur L pour acheter \"Dragon maléfique\"\n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							object liaoji_shuju5 = UnityRuntimeServices.GetProperty(youxi, "liaoji2");
							RuntimeServices.SetProperty(liaoji_shuju5, "wuqi", 20);
							UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
							{
								new UnityRuntimeServices.MemberValueTypeChange(youxi, "liaoji2", liaoji_shuju5)
							});
							cd = 6000000;
						}
					}
					break;
				// Stores 21 in liaoji2.wuqi for 2000 gold, the last case in the switch.
				case 705:
					if (youxi.yuyan == 0)
					{
						tishi.text = "按下L键购买僚机 恶魔\n$1000";
					}
					if (youxi.yuyan == 1)
					{
						tishi.text = "Press the L buy Devil\n$1000";
					}
					if (youxi.yuyan == 2)
					{
						tishi.text = "Lを押して「悪魔」を購入する\n$1000";
					}
					if (youxi.yuyan == 3)
					{
						tishi.text = "Нажмите кнопку L купить «дьявол»\n$1000";
					}
					if (youxi.yuyan == 4)
					{
						tishi.text = "Drücken Sie L kaufen \"Teufel\"\n$1000";
					}
					if (youxi.yuyan == 5)
					{
						tishi.text = "누르고, L 구매 \"악마\"\n$1000";
					}
					if (youxi.yuyan == 6)
					{
						tishi.text = "Appuyez sur L pour acheter \"diable\"\n$1000";
					}
					if (Input.GetAxis("Fire3") > 0)
					{
						if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000)))
						{
							RuntimeServices.SetProperty(youxi.p1shuxing, "jinbi", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(youxi.p1shuxing, "jinbi"), 2000));
							object liaoji_shuju6 = UnityRuntimeServices.GetProperty(youxi, "liaoji2");
							RuntimeServices.SetProperty(liaoji_shuju6, "wuqi", 21);
							UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
							{
								new UnityRuntimeServices.MemberValueTypeChange(youxi, "liaoji2", liaoji_shuju6)
							});
							cd = 6000000;
						}
					}
					break;
				}
			}
			else
			{
				// A spent stand with the player out of range shows nothing. cd keeps ticking below
				// 0 while unpaused, which changes nothing, since every test here is cd > 0 or its
				// negation.
				tishi.text = string.Empty;
			}
		}
	}
	
	/// <summary>
	/// Per-frame driver. The prompt and purchase logic runs first, then the two timer stands.
	/// Because the timers write tishi.text afterwards, their countdown text wins over anything
	/// tishi_gongneng wrote in the same frame.
	/// </summary>
	public virtual void Update()
	{
		// Runs for every bianhao, including 998 and 999. For those two there is no switch case, so
		// near the stand tishi_gongneng only ticks cd and places the text; away from it, it blanks
		// the text, which the timer branches below overwrite anyway.
		tishi_gongneng();
		// The 998 timer spawns through dlkz every 600 unpaused frames. It shows the seconds left
		// using the same two-digit format as the cd countdown.
		if (bianhao == 998 && !youxi.zanting)
		{
			// Integer division again: 600 shows "00:10", and 599 down to 60 shows "00:09" to
			// "00:01".
			if (shuachu_cd / 60 < 10)
			{
				tishi.text = "00:0" + (shuachu_cd / 60);
			}
			else
			{
				tishi.text = "00:" + (shuachu_cd / 60);
			}
			// The display is written before the decrement, so the value 0 is shown for one frame
			// only on the very first call after Main.
			shuachu_cd--;
			if (shuachu_cd <= 0)
			{
				// Reloading to 600 before spawning gives a fixed 600-frame cycle. Starting from
				// Main's 0, the first spawn happens on the first unpaused frame.
				shuachu_cd = 600;
				// The x is the stand's own x plus r(-30, 30), so drops land anywhere from 30 units
				// left to 30 units right of the stand. y is 200 to 220 inclusive, and 50001 and 1
				// are passed as given.
				dlkz.shuachudiaoluo2(transform.position.x + r(-30, 30), r(200, 220), 50001, 1);
			}
		}
		// The 999 timer works like 998 but on a 300-frame cycle and passes 50000 instead of 50001.
		// Nesting the pause test gives the same result as 998's combined condition.
		if (bianhao == 999)
		{
			if (!youxi.zanting)
			{
				// With the 300 reload the display starts at "00:05" and never reaches the
				// two-digit branch, except on a first frame where shuachu_cd holds a larger
				// inspector value.
				if (shuachu_cd / 60 < 10)
				{
					tishi.text = "00:0" + (shuachu_cd / 60);
				}
				else
				{
					tishi.text = "00:" + (shuachu_cd / 60);
				}
				shuachu_cd--;
				if (shuachu_cd <= 0)
				{
					// 300 frames between spawns, half the 998 period.
					shuachu_cd = 300;
					// Same spread as 998: within 30 units of the stand on x, 200 to 220 on y.
					dlkz.shuachudiaoluo2(transform.position.x + r(-30, 30), r(200, 220), 50000, 1);
				}
			}
		}
	}
	
	/// <summary>
	/// Does no setup. Fields start at their defaults (null references and zero counters) until Main
	/// and the inspector fill them.
	/// </summary>
	public shangdian_jiaoben()
	{
	}
	
	/// <summary>
	/// Resolves the scene objects by name and resets the counters. Update dereferences youxi, dlkz
	/// and p1 without checks, so this has to have run first. If any named object or component is
	/// missing, Find or GetComponent returns null and the cast or the next access throws.
	/// </summary>
	public virtual void Main()
	{
		// Finds the player by the name juese1. The same object is looked up again two lines below,
		// for its component.
		p1 = UnityEngine.GameObject.Find("juese1");
		// GetComponent by string returns a Component. The explicit cast to youxi_jiaoben throws if
		// a different type is found under that name.
		youxi = (youxi_jiaoben)UnityEngine.GameObject.Find("youxi").GetComponent("youxi_jiaoben");
		// Stored separately from youxi.p1shuxing. huanqiang and zhadan calls in tishi_gongneng go
		// through this field.
		p1shuxing = (juese_jiaoben)UnityEngine.GameObject.Find("juese1").GetComponent("juese_jiaoben");
		// Only the 998 and 999 timers use this reference, but it is resolved for every stand.
		dlkz = (diaoluokongzhi_jiaoben)UnityEngine.GameObject.Find("diaoluokongzhi").GetComponent("diaoluokongzhi_jiaoben");
		// 0 makes a timer stand spawn on its first unpaused frame rather than after a full cycle.
		shuachu_cd = 0;
		// 0 leaves the stand usable straight away. The first tick takes cd to -1, which falls into
		// the prompt branch.
		cd = 0;
		// Restarts heal pricing at $1000 shown and 2000 charged.
		huixue_cishu = 0;
	}
}
