/*
 * Runs a 16-slot selection wheel. Main looks up scene objects by name, clones one icon template
 * into 16 rotated icons and fills a price table. Every frame, Update then checks which slots the
 * balance in beibao.yuansu4 can pay for, steps the selection from the vertical axis with a
 * 10-frame cooldown, eases the wheel toward the selected angle, and rewrites the localized labels
 * and firepower markers. panduan turns the selected slot's affordability into a button name on
 * youxi. xuanzheliaoji_queren charges the price, saves the balance through youxi.jilu and hands
 * the index to liaoji2. The slot index, wheel angles, flag array and price array are shared by all
 * these methods.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

/// <summary>
/// The selected index xuanzhongliaoji is used to index every per-slot array (tubiao, liaojituxing,
/// jihuoliebiao, liaojijiageliebiao), so each needs 16 entries. huanliaoji's wrap keeps the index
/// in 0..15, but chushihua takes whatever value its caller passes.
/// </summary>
[Serializable]
public class xuanliaoji_jiaoben : MonoBehaviour
{
	/// <summary>
	/// Assigned in Main from the object named juese0. Its yuansu4 value is the balance that
	/// jihuopanduan compares prices with and that xuanzheliaoji_queren charges against and writes
	/// back.
	/// </summary>
	public beibao_jiaoben beibao;

	/// <summary>
	/// Shared game state. dangqianxuanzhong_anniu holds the button name that caozuo reads and
	/// panduan writes. yuyan picks the label language in Update and leixing. jilu receives the new
	/// balance and is saved after a confirmation.
	/// </summary>
	public youxi_jiaoben youxi;

	/// <summary>
	/// Gets the chosen slot index through its chushihua when xuanzheliaoji_queren confirms a
	/// choice.
	/// </summary>
	public liaoji2_jiaoben liaoji2;

	/// <summary>
	/// Only its goumaicunzai value is read, by panduan, to switch an affordable slot's button to
	/// the purchase-confirm name.
	/// </summary>
	public uigongneng_jiaoben uigongneng;

	/// <summary>
	/// Rotated about z every Update to the eased angle jiaodu. Main does not assign it, so it has
	/// to be set before the first Update runs.
	/// </summary>
	public GameObject liaojizhongxin;

	/// <summary>
	/// Target wheel angle in degrees, 22.5 per slot, with the sign opposite to the index (slot 3
	/// targets -67.5). huanliaoji changes it step by step without wrapping, so the value can move
	/// past -360 or above 0.
	/// </summary>
	public float lunpanjiaodu;

	/// <summary>
	/// Displayed wheel angle. Update moves it a tenth of the remaining gap toward lunpanjiaodu
	/// every frame, and chushihua sets it equal to the target so there is nothing to animate.
	/// </summary>
	public float jiaodu;

	public Array liaojiliebiao;

	/// <summary>
	/// Per-slot affordability flags stored as boxed int 1 or 0 and rewritten every frame by
	/// jihuopanduan. panduan compares an entry with a boxed int 0 through object.Equals, so entries
	/// must stay int; a boxed 0.0 double would not match.
	/// </summary>
	public Array jihuoliebiao;

	/// <summary>
	/// Holds the 16 icon clones made by tubiao_chushihua. That method writes into the existing
	/// array instead of allocating one, so the array must already have at least 16 elements.
	/// </summary>
	public GameObject[] tubiao;

	/// <summary>
	/// One texture per slot. It is used both for each icon clone's material and for the large
	/// preview in Update, so it needs at least 16 entries in slot order.
	/// </summary>
	public Texture[] liaojituxing;

	/// <summary>
	/// Template icon found by name in Main. tubiao_chushihua clones it 16 times, copying its
	/// parent, scale, position and rotation to every clone, and then deactivates it.
	/// </summary>
	public GameObject liaojitubiao;

	/// <summary>
	/// Currently selected slot, 0..15. The wheel, preview, price line, labels and confirmation all
	/// read it.
	/// </summary>
	public int xuanzhongliaoji;

	/// <summary>
	/// Frame countdown that gates slot changes. huanliaoji sets it to 10 and Update lowers it by
	/// one each frame. It keeps going below zero when idle, which huanliaoji treats the same as
	/// zero because it only blocks positive values.
	/// </summary>
	public int qiehuanliaojicd;

	/// <summary>
	/// Type label rewritten every frame by leixing for the selected slot and language.
	/// </summary>
	public TextMesh liaoji_leixing;

	/// <summary>
	/// Price line rewritten in Update. For slot 0 it shows the reward instead of a price.
	/// </summary>
	public TextMesh liaoji_yuansushuliang;

	/// <summary>
	/// Preview object. Update puts the selected slot's texture on its own MeshRenderer, not on a
	/// child.
	/// </summary>
	public GameObject liaoji_yulan;

	/// <summary>
	/// First firepower marker, shown for slots 1..15 by huoli.
	/// </summary>
	public GameObject liaoji_huoli1;

	/// <summary>
	/// Second firepower marker, shown for slots 6..15.
	/// </summary>
	public GameObject liaoji_huoli2;

	/// <summary>
	/// Third firepower marker, shown for slots 11..15.
	/// </summary>
	public GameObject liaoji_huoli3;

	/// <summary>
	/// Firepower caption next to the markers, written by leixing together with the type label.
	/// </summary>
	public TextMesh liaoji_huoli;

	/// <summary>
	/// Hint line telling the player which keys change the selection. Update sets it every frame in
	/// the current language.
	/// </summary>
	public TextMesh liaoji_tishi;

	public Array liaojijiageliebiao = new Array();

	/// <summary>
	/// Jumps the selection and the wheel straight to slot id without animation by giving the
	/// displayed and target angles the same value. For id 3, jiaodu and lunpanjiaodu both become
	/// -67.5 and xuanzhongliaoji becomes 3, so Update's easing has no gap to close. id is not
	/// range-checked. It must convert to 0..15 because the index is used on the 16-entry arrays.
	/// Convert.ToInt32 rounds a fractional value to the nearest integer, with halves going to even.
	/// </summary>
	public virtual void chushihua(object id)
	{
		jiaodu = -22.5f * Convert.ToSingle(id);
		xuanzhongliaoji = Convert.ToInt32(id);
		// Computed from the converted integer, while jiaodu used the raw converted float. The two
		// agree whenever id is a whole number.
		lunpanjiaodu = -xuanzhongliaoji*22.5f;
	}

	/// <summary>
	/// Steps the selection by fangxiang slots, unless the cooldown is still running. caozuo passes
	/// only +1 or -1. The wheel target moves 22.5 degrees per step with the opposite sign, so the
	/// selected slot turns toward the same fixed spot.
	/// </summary>
	public virtual void huanliaoji(int fangxiang)
	{
		// A positive cooldown drops the request. Update decrements before input is read, so while
		// the axis is held a step is accepted every 10 frames: set to 10 on frame N, it reaches 0
		// on frame N+10.
		if (qiehuanliaojicd > 0) return;
		qiehuanliaojicd = 10;
		xuanzhongliaoji+=fangxiang;
		// A single wrap by 16 keeps the index in 0..15 for steps of at most 16 slots. For example,
		// 15 + 1 = 16 becomes 0, and 0 - 1 = -1 becomes 15.
		if (xuanzhongliaoji > 15) xuanzhongliaoji-=16;
		if (xuanzhongliaoji < 0) xuanzhongliaoji+=16;
		// The target angle is not wrapped. Going from slot 15 (-337.5) to slot 0 gives -360, not
		// 0, so the eased wheel turns one more step forward instead of spinning back through 337.5
		// degrees. As a result lunpanjiaodu equals -22.5 times the index only modulo 360.
		lunpanjiaodu-=fangxiang*22.5f;
	}

	/// <summary>
	/// Recomputes, for each of the 16 slots, whether the balance covers the price, stores 1 or 0 in
	/// jihuoliebiao and tints that icon white or dark grey. Example: with yuansu4 = 25, slots 0..8
	/// (prices up to 25) light up and slots 9..15 stay grey; a price equal to the balance counts as
	/// affordable. Update calls this before caozuo, so the flag panduan reads reflects this frame's
	/// balance.
	/// </summary>
	public virtual void jihuopanduan()
	{
		for (int i = 0; i < 16; i++) if ((Convert.ToDouble(liaojijiageliebiao[i]) <= Convert.ToDouble(beibao.yuansu4)))
		{
			// Stored as int 1 rather than bool because panduan tests for a boxed int 0.
			jihuoliebiao[i] = 1;
			((MeshRenderer)tubiao[i].GetComponentInChildren(typeof(MeshRenderer))).material.SetColor("_Color",new Color(1,1,1));
		}
		else
		{
			// The 0.2 grey is written to the _Color property of the per-clone material from
			// tubiao_chushihua. It dims the icon without hiding it, and only that clone is
			// affected.
			jihuoliebiao[i] = 0;
			((MeshRenderer)tubiao[i].GetComponentInChildren(typeof(MeshRenderer))).material.SetColor("_Color",new Color(0.2f,0.2f,0.2f));
		}
	}

	/// <summary>
	/// Builds the 16 wheel icons from the template. Each clone gets the template's parent, scale,
	/// position and x/y rotation, plus its own material showing that slot's texture. Its z rotation
	/// is 22.5 degrees times the index past the template's, so index 0 keeps the template's angle
	/// and index 15 sits 337.5 degrees further round, covering the full circle in 16 equal steps.
	/// It must run after liaojitubiao is found and before any Update, since jihuopanduan tints
	/// these clones.
	/// </summary>
	public virtual void tubiao_chushihua()
	{
		for (int i = 0; i < 16; i++)
		{
			// Cloning happens while the template is still active. It is deactivated only after the
			// loop, because a clone of an inactive object also starts inactive.
			tubiao[i] = Instantiate<GameObject>(liaojitubiao);
			// Setting transform.parent keeps the world transform, so the next lines copy scale and
			// position explicitly. Because the clones share the template's parent, copying its
			// localScale gives them the same size.
			tubiao[i].transform.parent = liaojitubiao.transform.parent;
			tubiao[i].transform.localScale = liaojitubiao.transform.localScale;
			tubiao[i].transform.position = liaojitubiao.transform.position;
			// GetComponentInChildren checks the clone itself first and then its children, so the
			// renderer may sit on either.
			MeshRenderer xuanran = (MeshRenderer)tubiao[i].GetComponentInChildren(typeof(MeshRenderer));
			// A new Material per clone lets jihuopanduan tint each icon on its own. Shader.Find
			// looks the shader up by name, so that shader has to be available at runtime.
			xuanran.material = new Material(Shader.Find("Legacy Shaders/Transparent/Diffuse"));
			Texture value = liaojituxing[i];
			xuanran.material.mainTexture = value;
			// transform.eulerAngles returns a Vector3 copy that cannot be edited in place, so each
			// axis is changed on a copy and written back, one axis per block.
			Vector3 _eulerAngles = tubiao[i].transform.eulerAngles;
			_eulerAngles.x = liaojitubiao.transform.eulerAngles.x;
			tubiao[i].transform.eulerAngles = _eulerAngles;
			Vector3 _eulerAngles2 = tubiao[i].transform.eulerAngles;
			_eulerAngles2.y = liaojitubiao.transform.eulerAngles.y;
			tubiao[i].transform.eulerAngles = _eulerAngles2;
			Vector3 _eulerAngles3 = tubiao[i].transform.eulerAngles;
			// This is the only per-clone difference. For example, index 4 is turned 90 degrees
			// past the template and index 8 by 180 degrees, which matches the 22.5-degree wheel
			// step used in huanliaoji.
			_eulerAngles3.z = liaojitubiao.transform.eulerAngles.z + 22.5f * i;
			tubiao[i].transform.eulerAngles = _eulerAngles3;
		}
		// Hides the template so that only the 16 clones are visible.
		liaojitubiao.SetActive(false);
	}

	/// <summary>
	/// Per-frame input step: steps the selection from the vertical axis, then recomputes the button
	/// name. While the button holds the purchase-confirm name, it returns before doing either. The
	/// selection and button then stay frozen until something else changes dangqianxuanzhong_anniu;
	/// the wheel keeps easing and the flags keep updating meanwhile.
	/// </summary>
	public virtual void caozuo()
	{
		if (youxi.dangqianxuanzhong_anniu == "goumaiqueren_queren") return;
		// Dead zone of plus or minus 0.1: above 0.1 steps +1, below -0.1 steps -1, otherwise
		// nothing happens. Holding the axis repeats the step every 10 frames because of
		// huanliaoji's cooldown.
		if (!(Input.GetAxis("Vertical") <= 0.1f)) huanliaoji(1); else if (!(Input.GetAxis("Vertical") >= -0.1f)) huanliaoji(-1);
		// Runs every frame even when no step happened, so a change in balance alone can switch the
		// button for the same slot.
		panduan();
	}

	/// <summary>
	/// Maps the selected slot's flag to a button name on youxi. An unaffordable slot gives
	/// liaoji_wu. An affordable one gives liaoji_kaishi, which is replaced by goumaiqueren_queren
	/// when uigongneng.goumaicunzai equals true. Once that last name is set, caozuo returns early
	/// and stops further calls here.
	/// </summary>
	public virtual void panduan()
	{
		// object.Equals matches only a boxed int 0, which is the value jihuopanduan stores for an
		// unaffordable slot. Any other stored value is treated as affordable.
		if (object.Equals(jihuoliebiao[xuanzhongliaoji], 0)) youxi.dangqianxuanzhong_anniu = "liaoji_wu"; else
		{
			youxi.dangqianxuanzhong_anniu = "liaoji_kaishi";
			// object.Equals with true works whether goumaicunzai is a bool or an object holding
			// one. Any value other than a boxed true leaves liaoji_kaishi in place.
			if (object.Equals(uigongneng.goumaicunzai, true)) youxi.dangqianxuanzhong_anniu = "goumaiqueren_queren";
		}
	}

	/// <summary>
	/// Confirms the selected slot. It subtracts the price from beibao.yuansu4, copies the new
	/// balance into youxi.jilu and saves, then passes the index to liaoji2.chushihua. It charges
	/// whichever slot is selected; affordability is worked out by jihuopanduan and turned into a
	/// button name by panduan. Slot 0 costs 0, pays out 1 and saves a second time, matching the X1
	/// text in Update. Other slots call wancheng_chengjiu with index + 22, so slot 1 gives 23 and
	/// slot 15 gives 37.
	/// </summary>
	public virtual void xuanzheliaoji_queren()
	{
		// RuntimeServices reads and writes yuansu4 dynamically, and UnboxSingle turns the balance
		// and the boxed int price into floats. The difference is written back as a boxed float.
		// Example: balance 30 with slot 9 (price 30) leaves 0.
		RuntimeServices.SetProperty(beibao, "yuansu4", (object)(RuntimeServices.UnboxSingle(beibao.yuansu4) - RuntimeServices.UnboxSingle(liaojijiageliebiao[xuanzhongliaoji])));
		// Copying the balance into the record before baocun keeps the saved data in step with the
		// charge just made.
		RuntimeServices.SetProperty(youxi.jilu, "beibao_yuansu4", beibao.yuansu4);
		youxi.jilu.baocun();
		// liaoji2 receives the index only after the charged balance has been saved.
		liaoji2.chushihua(xuanzhongliaoji);
		if (xuanzhongliaoji == 0)
		{
			// Net effect for slot 0: the balance minus 0 plus 1, so 4 becomes 5. The record is
			// updated and saved again so the reward is stored too.
			RuntimeServices.SetProperty(beibao, "yuansu4", (object)(RuntimeServices.UnboxSingle(beibao.yuansu4) + 1));
			RuntimeServices.SetProperty(youxi.jilu, "beibao_yuansu4", beibao.yuansu4);
			youxi.jilu.baocun();
		}
		else youxi.jilu.wancheng_chengjiu(xuanzhongliaoji + 22);
	}

	/// <summary>
	/// Per-frame driver, where the order matters. The cooldown ticks before huanliaoji checks it.
	/// jihuopanduan refreshes the flags before caozuo and panduan read them. The wheel eases after
	/// any new target is set, so a step starts moving in the same frame. Labels, markers and texts
	/// are rewritten last from the final selection.
	/// </summary>
	public virtual void Update()
	{
		// One tick per frame: the cooldown counts frames, not seconds, so how long it lasts
		// depends on the frame rate.
		qiehuanliaojicd--;
		((Renderer)liaoji_yulan.GetComponent(typeof(MeshRenderer))).material.mainTexture = liaojituxing[xuanzhongliaoji];
		jihuopanduan();
		caozuo();
		// Moves a tenth of the remaining gap each frame. Going from 0 toward -22.5 gives -2.25,
		// then -4.275, then about -6.1. After 10 frames about 65% of the step is covered (1 -
		// 0.9^10 is about 0.651). The angle approaches the target without reaching it exactly, and
		// since it works per frame it settles faster at higher frame rates.
		jiaodu+=(lunpanjiaodu-jiaodu)/10;
		// Only z is replaced. x and y are read back from the current rotation and kept as they
		// are.
		liaojizhongxin.transform.eulerAngles = new Vector3(liaojizhongxin.transform.eulerAngles.x,liaojizhongxin.transform.eulerAngles.y,jiaodu);
		// Both the labels and the markers are rewritten every frame, so a new selection or
		// language shows immediately without any change events.
		leixing(xuanzhongliaoji);
		huoli(xuanzhongliaoji);
		// yuyan selects the text language: 0 Chinese, 1 English, 2 Japanese, 3 Russian, 4 German,
		// 5 Korean, 6 French. Any other value matches no block and leaves the last texts in place.
		// The blocks are independent ifs, but at most one can match a single value.
		if (youxi.yuyan == 0)
		{
			liaoji_tishi.characterSize = 0.11f;
			liaoji_tishi.text = "按W或S键选择一个\n小尾巴来增强战力";
			// Concatenating a string with the boxed price calls its ToString, so a price of 25
			// shows as X25. Convert.ToString then returns that same string.
			liaoji_yuansushuliang.text = Convert.ToString("需要:X" + liaojijiageliebiao[xuanzhongliaoji]);
			// Slot 0 costs nothing, so its price line is replaced by the reward of 1 that
			// xuanzheliaoji_queren pays out for it.
			if (xuanzhongliaoji == 0) liaoji_yuansushuliang.text = "奖励:X1";
		}
		// Same layout as the Chinese block with only the strings changed. The hint's characterSize
		// is 0.11 in every language.
		if (youxi.yuyan == 1)
		{
			liaoji_tishi.characterSize = 0.11f;
			liaoji_tishi.text = "Press W or S to select a L-TAIL\n increase your combat power";
			liaoji_yuansushuliang.text = Convert.ToString("need:X" + liaojijiageliebiao[xuanzhongliaoji]);
			if (xuanzhongliaoji == 0) liaoji_yuansushuliang.text = "Bonuses:X1";
		}
		if (youxi.yuyan == 2)
		{
			liaoji_tishi.characterSize = 0.11f;
			// The hint contains an explicit line break, as in the other languages, so the TextMesh
			// shows it on two lines.
			liaoji_tishi.text = "WまたはSを押して、尻尾ちゃん\nを選択して戦闘力を強化します";
			liaoji_yuansushuliang.text = Convert.ToString("価格:X" + liaojijiageliebiao[xuanzhongliaoji]);
			if (xuanzhongliaoji == 0) liaoji_yuansushuliang.text = "報酬:X1";
		}
		if (youxi.yuyan == 3)
		{
			liaoji_tishi.characterSize = 0.11f;
			liaoji_tishi.text = "Нажмите W или S, чтобы выбрать \n L-TAIL, увеличить свою боевую силумощь";
			liaoji_yuansushuliang.text = Convert.ToString("цена:X" + liaojijiageliebiao[xuanzhongliaoji]);
			if (xuanzhongliaoji == 0) liaoji_yuansushuliang.text = "бонусы:X1";
		}
		if (youxi.yuyan == 4)
		{
			liaoji_tishi.characterSize = 0.11f;
			liaoji_tishi.text = "Drücke W oder S, um einen \n L-TAIL zu wählen, steigere deine Kampfkraft";
			liaoji_yuansushuliang.text = Convert.ToString("Preis:X" + liaojijiageliebiao[xuanzhongliaoji]);
			if (xuanzhongliaoji == 0) liaoji_yuansushuliang.text = "Boni:X1";
		}
		if (youxi.yuyan == 5)
		{
			liaoji_tishi.characterSize = 0.11f;
			liaoji_tishi.text = "W 또는 S를 눌러 전투력을 높이기위한\n 작은 꼬리를  선택하십시오";
			liaoji_yuansushuliang.text = Convert.ToString("가격:X" + liaojijiageliebiao[xuanzhongliaoji]);
			if (xuanzhongliaoji == 0) liaoji_yuansushuliang.text = "보상:X1";
		}
		if (youxi.yuyan == 6)
		{
			liaoji_tishi.characterSize = 0.11f;
			liaoji_tishi.text = "Appuyez sur W ou S pour sélectionner un  L-TAIL \npour augmenter votre puissance de combat";
			liaoji_yuansushuliang.text = Convert.ToString("Prix:X" + liaojijiageliebiao[xuanzhongliaoji]);
			if (xuanzhongliaoji == 0) liaoji_yuansushuliang.text = "Bonus:X1";
		}
	}

	/// <summary>
	/// Writes the type label and the firepower caption for slot bianhao in the current language.
	/// Slots 1..15 cycle through five weapon types, picked by (bianhao - 1) % 5: 0 machine gun, 1
	/// shotgun, 2 grenade, 3 rocket, 4 laser. So slot 6 repeats slot 1 and slot 12 repeats slot 2.
	/// Slot 0 names the choice of taking no weapon. Values outside 0..15 match no branch and leave
	/// both labels unchanged.
	/// </summary>
	public virtual void leixing(int bianhao)
	{
		// Slot 0 uses tab-aligned labels, unlike the space-padded labels of slots 1..15.
		if (bianhao == 0)
		{
			if (youxi.yuyan == 0)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				// The nested RuntimeServices calls only concatenate caption, padding and type
				// name, then append an empty string, so the result equals plain concatenation of
				// the three pieces.
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "\t僚机类型\t:", "  "), "不需要，我很强"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "\t僚机火力\t:";
			}
			if (youxi.yuyan == 1)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "\tType\t:", "  "), "Not need.I'm strong"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "\tFirepower\t:";
			}
			if (youxi.yuyan == 2)
			{
				// Japanese uses 0.08 for the type label and 0.09 for the caption in every slot.
				// The other languages use 0.1 for both, except German here in slot 0.
				liaoji_leixing.characterSize = 0.08f;
				liaoji_huoli.characterSize = 0.09f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "\t僚機のタイプ:", " "), "私は強いから、いらない"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "\t僚機の火力\t:";
			}
			if (youxi.yuyan == 3)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "\tТип\t:", "  "), "Нет, я сильный\t"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				// The Russian caption, like the French one, is split onto two lines with a
				// newline, while the other languages keep it on one line.
				liaoji_huoli.text = "Огневая \n мощь:";
			}
			if (youxi.yuyan == 4)
			{
				// German is the only other language whose type label shrinks to 0.08, and only for
				// this slot's longer text.
				liaoji_leixing.characterSize = 0.08f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "\tArt\t:", " "), "Nicht brauchen.Ich bin stark\t"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "\tFeuerkraft\t:";
			}
			if (youxi.yuyan == 5)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "\t종류:", "  "), "아니, 나는 강하다"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "\t전투력\t:";
			}
			if (youxi.yuyan == 6)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "\tType:", "  "), "Pas besoin.Je suis fort."), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Puissance \n  de feu:";
			}
		}
		else if (bianhao == 1)
		{
			// Slot 1: machine gun. Slots 6 and 11 use exactly the same texts and sizes.
			if (youxi.yuyan == 0)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				// Slots 1..15 put eight spaces between caption and type name instead of the tabs
				// used in slot 0.
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚机类型:", "        "), "机枪"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚机火力:";
			}
			if (youxi.yuyan == 1)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "type:", "        "), "machine gun"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "firepower:";
			}
			if (youxi.yuyan == 2)
			{
				liaoji_leixing.characterSize = 0.08f;
				liaoji_huoli.characterSize = 0.09f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚機のタイプ:", "        "), "機関銃"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚機の火力:";
			}
			if (youxi.yuyan == 3)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Тип:", "        "), "Пулемет"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Огневая \n мощь:";
			}
			if (youxi.yuyan == 4)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Art:", "        "), "Maschinengewehr"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Feuerkraft:";
			}
			if (youxi.yuyan == 5)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "종류:", "        "), "기관총"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "전투력:";
			}
			if (youxi.yuyan == 6)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Type:", "        "), "Mitraillette"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Puissance \n  de feu:";
			}
		}
		else if (bianhao == 2)
		{
			// Slot 2: shotgun, repeated in slots 7 and 12.
			if (youxi.yuyan == 0)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚机类型:", "        "), "散弹"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚机火力:";
			}
			if (youxi.yuyan == 1)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "type:", "        "), "shotgun"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "firepower:";
			}
			if (youxi.yuyan == 2)
			{
				liaoji_leixing.characterSize = 0.08f;
				liaoji_huoli.characterSize = 0.09f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚機のタイプ:", "        "), "散弾"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚機の火力:";
			}
			if (youxi.yuyan == 3)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Тип:", "        "), "дробовик"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Огневая \n мощь:";
			}
			if (youxi.yuyan == 4)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Art:", "        "), "Schrotflinte"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Feuerkraft:";
			}
			if (youxi.yuyan == 5)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "종류:", "        "), "산탄 총"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "전투력:";
			}
			if (youxi.yuyan == 6)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Type:", "        "), "Fusil à pompe"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Puissance \n  de feu:";
			}
		}
		else if (bianhao == 3)
		{
			// Slot 3: grenade, repeated in slots 8 and 13.
			if (youxi.yuyan == 0)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚机类型:", "        "), "榴弹"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚机火力:";
			}
			if (youxi.yuyan == 1)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "type:", "        "), "grenade"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "firepower:";
			}
			if (youxi.yuyan == 2)
			{
				liaoji_leixing.characterSize = 0.08f;
				liaoji_huoli.characterSize = 0.09f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚機のタイプ:", "        "), "グレネード"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚機の火力:";
			}
			if (youxi.yuyan == 3)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Тип:", "        "), "граната"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Огневая \n мощь:";
			}
			if (youxi.yuyan == 4)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Art:", "        "), "Granate"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Feuerkraft:";
			}
			if (youxi.yuyan == 5)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "종류:", "        "), "수류탄"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "전투력:";
			}
			if (youxi.yuyan == 6)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Type:", "        "), "Grenade"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Puissance \n  de feu:";
			}
		}
		else if (bianhao == 4)
		{
			// Slot 4: rocket, repeated in slots 9 and 14.
			if (youxi.yuyan == 0)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚机类型:", "        "), "火箭"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚机火力:";
			}
			if (youxi.yuyan == 1)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "type:", "        "), "rocket"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "firepower:";
			}
			if (youxi.yuyan == 2)
			{
				liaoji_leixing.characterSize = 0.08f;
				liaoji_huoli.characterSize = 0.09f;
				// The Japanese rocket text is a single literal without the padding used by the
				// other type labels. Appending the empty string changes nothing.
				liaoji_leixing.text = (string)RuntimeServices.Coerce("僚機のタイプ:ロケットランチャー"+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚機の火力:";
			}
			if (youxi.yuyan == 3)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Тип:", "        "), "ракета"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Огневая \n мощь:";
			}
			if (youxi.yuyan == 4)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Art:", "        "), "Rakete"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Feuerkraft:";
			}
			if (youxi.yuyan == 5)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "종류:", "        "), "로켓 발사기"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "전투력:";
			}
			if (youxi.yuyan == 6)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Type:", "        "), "Fusée"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Puissance \n  de feu:";
			}
		}
		else if (bianhao == 5)
		{
			// Slot 5: laser, repeated in slots 10 and 15. It is the last type in the cycle before
			// slot 6 starts it again.
			if (youxi.yuyan == 0)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚机类型:", "        "), "激光"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚机火力:";
			}
			if (youxi.yuyan == 1)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "type:", "        "), "laser"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "firepower:";
			}
			if (youxi.yuyan == 2)
			{
				liaoji_leixing.characterSize = 0.08f;
				liaoji_huoli.characterSize = 0.09f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚機のタイプ:", "        "), "レーザー"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚機の火力:";
			}
			if (youxi.yuyan == 3)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Тип:", "        "), "лазер"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Огневая \n мощь:";
			}
			if (youxi.yuyan == 4)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Art:", "        "), "Laser"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Feuerkraft:";
			}
			if (youxi.yuyan == 5)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "종류:", "        "), "레이저 건"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "전투력:";
			}
			if (youxi.yuyan == 6)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Type:", "        "), "Laser"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Puissance \n  de feu:";
			}
		}
		else if (bianhao == 6)
		{
			// Slot 6 repeats slot 1's texts. Its difference is the second firepower marker lit in
			// huoli and the higher price in liaojijiage.
			if (youxi.yuyan == 0)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚机类型:", "        "), "机枪"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚机火力:";
			}
			if (youxi.yuyan == 1)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "type:", "        "), "machine gun"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "firepower:";
			}
			if (youxi.yuyan == 2)
			{
				liaoji_leixing.characterSize = 0.08f;
				liaoji_huoli.characterSize = 0.09f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚機のタイプ:", "        "), "機関銃"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚機の火力:";
			}
			if (youxi.yuyan == 3)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Тип:", "        "), "Пулемет"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Огневая \n мощь:";
			}
			if (youxi.yuyan == 4)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Art:", "        "), "Maschinengewehr"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Feuerkraft:";
			}
			if (youxi.yuyan == 5)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "종류:", "        "), "기관총"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "전투력:";
			}
			if (youxi.yuyan == 6)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Type:", "        "), "Mitraillette"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Puissance \n  de feu:";
			}
		}
		else if (bianhao == 7)
		{
			// Slot 7 repeats slot 2's shotgun texts in the second firepower tier.
			if (youxi.yuyan == 0)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚机类型:", "        "), "散弹"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚机火力:";
			}
			if (youxi.yuyan == 1)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "type:", "        "), "shotgun"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "firepower:";
			}
			if (youxi.yuyan == 2)
			{
				liaoji_leixing.characterSize = 0.08f;
				liaoji_huoli.characterSize = 0.09f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚機のタイプ:", "        "), "散弾"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚機の火力:";
			}
			if (youxi.yuyan == 3)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Тип:", "        "), "дробовик"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Огневая \n мощь:";
			}
			if (youxi.yuyan == 4)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Art:", "        "), "Schrotflinte"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Feuerkraft:";
			}
			if (youxi.yuyan == 5)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "종류:", "        "), "산탄 총"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "전투력:";
			}
			if (youxi.yuyan == 6)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Type:", "        "), "Fusil à pompe"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Puissance \n  de feu:";
			}
		}
		else if (bianhao == 8)
		{
			// Slot 8 repeats slot 3's grenade texts in the second tier.
			if (youxi.yuyan == 0)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚机类型:", "        "), "榴弹"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚机火力:";
			}
			if (youxi.yuyan == 1)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "type:", "        "), "grenade"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "firepower:";
			}
			if (youxi.yuyan == 2)
			{
				liaoji_leixing.characterSize = 0.08f;
				liaoji_huoli.characterSize = 0.09f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚機のタイプ:", "        "), "グレネード"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚機の火力:";
			}
			if (youxi.yuyan == 3)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Тип:", "        "), "граната"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Огневая \n мощь:";
			}
			if (youxi.yuyan == 4)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Art:", "        "), "Granate"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Feuerkraft:";
			}
			if (youxi.yuyan == 5)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "종류:", "        "), "수류탄"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "전투력:";
			}
			if (youxi.yuyan == 6)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Type:", "        "), "Grenade"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Puissance \n  de feu:";
			}
		}
		else if (bianhao == 9)
		{
			// Slot 9 repeats slot 4's rocket texts in the second tier.
			if (youxi.yuyan == 0)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚机类型:", "        "), "火箭"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚机火力:";
			}
			if (youxi.yuyan == 1)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "type:", "        "), "rocket"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "firepower:";
			}
			if (youxi.yuyan == 2)
			{
				liaoji_leixing.characterSize = 0.08f;
				liaoji_huoli.characterSize = 0.09f;
				// Same single-literal Japanese rocket text as slot 4.
				liaoji_leixing.text = (string)RuntimeServices.Coerce("僚機のタイプ:ロケットランチャー"+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚機の火力:";
			}
			if (youxi.yuyan == 3)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Тип:", "        "), "ракета"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Огневая \n мощь:";
			}
			if (youxi.yuyan == 4)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Art:", "        "), "Rakete"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Feuerkraft:";
			}
			if (youxi.yuyan == 5)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "종류:", "        "), "로켓 발사기"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "전투력:";
			}
			if (youxi.yuyan == 6)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Type:", "        "), "Fusée"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Puissance \n  de feu:";
			}
		}
		else if (bianhao == 10)
		{
			// Slot 10 repeats slot 5's laser texts and closes the second tier.
			if (youxi.yuyan == 0)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚机类型:", "        "), "激光"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚机火力:";
			}
			if (youxi.yuyan == 1)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "type:", "        "), "laser"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "firepower:";
			}
			if (youxi.yuyan == 2)
			{
				liaoji_leixing.characterSize = 0.08f;
				liaoji_huoli.characterSize = 0.09f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚機のタイプ:", "        "), "レーザー"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚機の火力:";
			}
			if (youxi.yuyan == 3)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Тип:", "        "), "лазер"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Огневая \n мощь:";
			}
			if (youxi.yuyan == 4)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Art:", "        "), "Laser"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Feuerkraft:";
			}
			if (youxi.yuyan == 5)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "종류:", "        "), "레이저 건"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "전투력:";
			}
			if (youxi.yuyan == 6)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Type:", "        "), "Laser"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Puissance \n  de feu:";
			}
		}
		else if (bianhao == 11)
		{
			// Slot 11 repeats slot 1's machine gun texts and opens the third tier, where huoli
			// shows all three markers.
			if (youxi.yuyan == 0)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚机类型:", "        "), "机枪"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚机火力:";
			}
			if (youxi.yuyan == 1)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "type:", "        "), "machine gun"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "firepower:";
			}
			if (youxi.yuyan == 2)
			{
				liaoji_leixing.characterSize = 0.08f;
				liaoji_huoli.characterSize = 0.09f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚機のタイプ:", "        "), "機関銃"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚機の火力:";
			}
			if (youxi.yuyan == 3)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Тип:", "        "), "Пулемет"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Огневая \n мощь:";
			}
			if (youxi.yuyan == 4)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Art:", "        "), "Maschinengewehr"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Feuerkraft:";
			}
			if (youxi.yuyan == 5)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "종류:", "        "), "기관총"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "전투력:";
			}
			if (youxi.yuyan == 6)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Type:", "        "), "Mitraillette"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Puissance \n  de feu:";
			}
		}
		else if (bianhao == 12)
		{
			// Slot 12 repeats slot 2's shotgun texts in the third tier.
			if (youxi.yuyan == 0)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚机类型:", "        "), "散弹"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚机火力:";
			}
			if (youxi.yuyan == 1)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "type:", "        "), "shotgun"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "firepower:";
			}
			if (youxi.yuyan == 2)
			{
				liaoji_leixing.characterSize = 0.08f;
				liaoji_huoli.characterSize = 0.09f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚機のタイプ:", "        "), "散弾"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚機の火力:";
			}
			if (youxi.yuyan == 3)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Тип:", "        "), "дробовик"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Огневая \n мощь:";
			}
			if (youxi.yuyan == 4)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Art:", "        "), "Schrotflinte"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Feuerkraft:";
			}
			if (youxi.yuyan == 5)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "종류:", "        "), "산탄 총"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "전투력:";
			}
			if (youxi.yuyan == 6)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Type:", "        "), "Fusil à pompe"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Puissance \n  de feu:";
			}
		}
		else if (bianhao == 13)
		{
			// Slot 13 repeats slot 3's grenade texts in the third tier.
			if (youxi.yuyan == 0)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚机类型:", "        "), "榴弹"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚机火力:";
			}
			if (youxi.yuyan == 1)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "type:", "        "), "grenade"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "firepower:";
			}
			if (youxi.yuyan == 2)
			{
				liaoji_leixing.characterSize = 0.08f;
				liaoji_huoli.characterSize = 0.09f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚機のタイプ:", "        "), "グレネード"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚機の火力:";
			}
			if (youxi.yuyan == 3)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Тип:", "        "), "граната"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Огневая \n мощь:";
			}
			if (youxi.yuyan == 4)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Art:", "        "), "Granate"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Feuerkraft:";
			}
			if (youxi.yuyan == 5)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "종류:", "        "), "수류탄"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "전투력:";
			}
			if (youxi.yuyan == 6)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Type:", "        "), "Grenade"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Puissance \n  de feu:";
			}
		}
		else if (bianhao == 14)
		{
			// Slot 14 repeats slot 4's rocket texts in the third tier.
			if (youxi.yuyan == 0)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚机类型:", "        "), "火箭"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚机火力:";
			}
			if (youxi.yuyan == 1)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "type:", "        "), "rocket"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "firepower:";
			}
			if (youxi.yuyan == 2)
			{
				liaoji_leixing.characterSize = 0.08f;
				liaoji_huoli.characterSize = 0.09f;
				// Same single-literal Japanese rocket text as slots 4 and 9.
				liaoji_leixing.text = (string)RuntimeServices.Coerce("僚機のタイプ:ロケットランチャー"+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚機の火力:";
			}
			if (youxi.yuyan == 3)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Тип:", "        "), "ракета"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Огневая \n мощь:";
			}
			if (youxi.yuyan == 4)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Art:", "        "), "Rakete"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Feuerkraft:";
			}
			if (youxi.yuyan == 5)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "종류:", "        "), "로켓 발사기"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "전투력:";
			}
			if (youxi.yuyan == 6)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Type:", "        "), "Fusée"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Puissance \n  de feu:";
			}
		}
		else if (bianhao == 15)
		{
			// Slot 15, the last slot, repeats slot 5's laser texts in the third tier.
			if (youxi.yuyan == 0)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚机类型:", "        "), "激光"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚机火力:";
			}
			if (youxi.yuyan == 1)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "type:", "        "), "laser"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "firepower:";
			}
			if (youxi.yuyan == 2)
			{
				liaoji_leixing.characterSize = 0.08f;
				liaoji_huoli.characterSize = 0.09f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "僚機のタイプ:", "        "), "レーザー"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "僚機の火力:";
			}
			if (youxi.yuyan == 3)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Тип:", "        "), "лазер"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Огневая \n мощь:";
			}
			if (youxi.yuyan == 4)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Art:", "        "), "Laser"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Feuerkraft:";
			}
			if (youxi.yuyan == 5)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "종류:", "        "), "레이저 건"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "전투력:";
			}
			if (youxi.yuyan == 6)
			{
				liaoji_leixing.characterSize = 0.1f;
				liaoji_huoli.characterSize = 0.1f;
				liaoji_leixing.text = (string)RuntimeServices.Coerce(RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Type:", "        "), "Laser"), typeof(string))+(string)RuntimeServices.Coerce("",typeof(string)),typeof(string));
				liaoji_huoli.text = "Puissance \n  de feu:";
			}
		}
	}

	/// <summary>
	/// Shows 0 to 3 firepower markers for slot bianhao: slot 0 none, 1..5 one, 6..10 two, 11..15
	/// three. For slots 1..15 the count is (bianhao + 4) / 5 with integer division. Example: slot 7
	/// gives 11 / 5 = 2, so markers 1 and 2 are on and 3 is off. The tiers line up with the
	/// five-type cycle in leixing, so each weapon type appears once per tier. Values outside 0..15
	/// leave the markers as they were.
	/// </summary>
	public virtual void huoli(int bianhao)
	{
		if (bianhao == 0)
		{
			// Slot 0 has no weapon, so all three markers are hidden.
			liaoji_huoli1.SetActive(false);
			liaoji_huoli2.SetActive(false);
			liaoji_huoli3.SetActive(false);
		}
		else if (bianhao == 1)
		{
			// Slots 1..5 show only the first marker.
			liaoji_huoli1.SetActive(true);
			liaoji_huoli2.SetActive(false);
			liaoji_huoli3.SetActive(false);
		}
		else if (bianhao == 2)
		{
			liaoji_huoli1.SetActive(true);
			liaoji_huoli2.SetActive(false);
			liaoji_huoli3.SetActive(false);
		}
		else if (bianhao == 3)
		{
			liaoji_huoli1.SetActive(true);
			liaoji_huoli2.SetActive(false);
			liaoji_huoli3.SetActive(false);
		}
		else if (bianhao == 4)
		{
			liaoji_huoli1.SetActive(true);
			liaoji_huoli2.SetActive(false);
			liaoji_huoli3.SetActive(false);
		}
		else if (bianhao == 5)
		{
			liaoji_huoli1.SetActive(true);
			liaoji_huoli2.SetActive(false);
			liaoji_huoli3.SetActive(false);
		}
		else if (bianhao == 6)
		{
			// From slot 6 on, the second marker is on as well.
			liaoji_huoli1.SetActive(true);
			liaoji_huoli2.SetActive(true);
			liaoji_huoli3.SetActive(false);
		}
		else if (bianhao == 7)
		{
			liaoji_huoli1.SetActive(true);
			liaoji_huoli2.SetActive(true);
			liaoji_huoli3.SetActive(false);
		}
		else if (bianhao == 8)
		{
			liaoji_huoli1.SetActive(true);
			liaoji_huoli2.SetActive(true);
			liaoji_huoli3.SetActive(false);
		}
		else if (bianhao == 9)
		{
			liaoji_huoli1.SetActive(true);
			liaoji_huoli2.SetActive(true);
			liaoji_huoli3.SetActive(false);
		}
		else if (bianhao == 10)
		{
			liaoji_huoli1.SetActive(true);
			liaoji_huoli2.SetActive(true);
			liaoji_huoli3.SetActive(false);
		}
		else if (bianhao == 11)
		{
			// From slot 11 on, all three markers are on.
			liaoji_huoli1.SetActive(true);
			liaoji_huoli2.SetActive(true);
			liaoji_huoli3.SetActive(true);
		}
		else if (bianhao == 12)
		{
			liaoji_huoli1.SetActive(true);
			liaoji_huoli2.SetActive(true);
			liaoji_huoli3.SetActive(true);
		}
		else if (bianhao == 13)
		{
			liaoji_huoli1.SetActive(true);
			liaoji_huoli2.SetActive(true);
			liaoji_huoli3.SetActive(true);
		}
		else if (bianhao == 14)
		{
			liaoji_huoli1.SetActive(true);
			liaoji_huoli2.SetActive(true);
			liaoji_huoli3.SetActive(true);
		}
		else if (bianhao == 15)
		{
			liaoji_huoli1.SetActive(true);
			liaoji_huoli2.SetActive(true);
			liaoji_huoli3.SetActive(true);
		}
	}

	public virtual void liaojijiage()
	{
		// Slot 0 is free, so it is marked affordable whenever the balance is at least 0, and
		// confirming it adds 1.
		liaojijiageliebiao[0] = 0;
		liaojijiageliebiao[1] = 3;
		liaojijiageliebiao[2] = 3;
		liaojijiageliebiao[3] = 3;
		liaojijiageliebiao[4] = 5;
		// Highest price of the first tier. A balance of 9 lights slots 0..5.
		liaojijiageliebiao[5] = 9;
		liaojijiageliebiao[6] = 25;
		liaojijiageliebiao[7] = 25;
		liaojijiageliebiao[8] = 25;
		liaojijiageliebiao[9] = 30;
		liaojijiageliebiao[10] = 35;
		liaojijiageliebiao[11] = 60;
		liaojijiageliebiao[12] = 60;
		liaojijiageliebiao[13] = 60;
		liaojijiageliebiao[14] = 65;
		// Highest price. jihuopanduan lights every slot only when the balance is at least 80.
		liaojijiageliebiao[15] = 80;
	}

	/// <summary>
	/// Connects the component to the scene by object name and builds the wheel. GameObject.Find
	/// returns only active objects, so each named object must exist and be active here, or the
	/// following GetComponent call fails on null. The template is found before tubiao_chushihua
	/// clones it, and the prices are filled before any Update reads them.
	/// </summary>
	public virtual void Main()
	{
		// GetComponent with a type name returns a Component, which is why each result is cast to
		// the script type.
		beibao = (beibao_jiaoben)GameObject.Find("juese0").GetComponent("beibao_jiaoben");
		youxi = (youxi_jiaoben)GameObject.Find("youxi").GetComponent("youxi_jiaoben");
		liaoji2 = (liaoji2_jiaoben)GameObject.Find("p1_liaoji").GetComponent("liaoji2_jiaoben");
		uigongneng = (uigongneng_jiaoben)GameObject.Find("UI").GetComponent("uigongneng_jiaoben");
		liaojiliebiao = new Array();
		// Starts empty. jihuopanduan writes entries 0..15 every frame before panduan reads the
		// selected one.
		jihuoliebiao = new Array();
		// The template whose parent, scale, position and rotation every clone copies in
		// tubiao_chushihua.
		liaojitubiao = GameObject.Find("xuanzeliaoji");
		liaoji_leixing = (TextMesh)GameObject.Find("liaoji_leixing").GetComponent(typeof(TextMesh));
		liaoji_yuansushuliang = (TextMesh)GameObject.Find("liaoji_yuansushuliang").GetComponent(typeof(TextMesh));
		liaoji_yulan = GameObject.Find("liaoji_yulan");
		// The three markers are kept as GameObjects so huoli can switch them on and off. They must
		// be active now for Find to return them.
		liaoji_huoli1 = GameObject.Find("liaoji_huoli1");
		liaoji_huoli2 = GameObject.Find("liaoji_huoli2");
		liaoji_huoli3 = GameObject.Find("liaoji_huoli3");
		liaoji_huoli = (TextMesh)GameObject.Find("liaoji_huoli").GetComponent(typeof(TextMesh));
		// The hint text gets its size and language in every Update, so nothing is set here.
		liaoji_tishi = (TextMesh)GameObject.Find("liaoji_tishi").GetComponent(typeof(TextMesh));
		// Runs after the template lookup above, because it reads the template's transform and then
		// deactivates it.
		tubiao_chushihua();
		// Writes the prices into the array created by the field initializer, so jihuopanduan has a
		// full table on the first frame.
		liaojijiage();
	}
}
