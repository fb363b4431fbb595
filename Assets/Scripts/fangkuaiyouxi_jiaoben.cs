/*
 * Runs a four-row block board inside a Unity battle scene. A pool of 120 block objects is created
 * once, and live blocks are referenced from four 30-slot row arrays whose fill counts sit in
 * hang_shuliang at indices 1 to 4. Each Update animates two lights from the mouse, feeds pending
 * blocks from a stock counter, spawns a random block every 150 ticks of youxi.shijian and eases
 * blocks toward their slots; during combat it also takes clicks, sweeps out blocks whose hp
 * reached zero and compacts the rows. Clearing spawns effects, plays a sound and rewards by the
 * cleared id, and chains of four or more come back as skill blocks. Main must run first because it
 * wires scene references and allocates every array the other methods read, and the live count, the
 * row counts and the blocks' cunzai flags have to stay in step: tianjia_fangkuai raises them,
 * xiaochu_fangkuai lowers them and qingchu_fangkuai zeroes them.
 */
using UnityEngine;
using System;
using UnityScript.Lang;
using Boo.Lang;
[System.Serializable]
public class fangkuaiyouxi_jiaoben : MonoBehaviour
{
    /// <summary>
    /// Game controller found by Main on the object named "youxi"; read here for the combat state
    /// string, pause and settlement flags, the tick counter, and the four party attribute objects
    /// in p_shuxing that clears reward.
    /// </summary>
    public youxi_jiaoben youxi;
    /// <summary>
    /// Texture source for new blocks; tianjia_fangkuai asks it for a texture keyed by the block id
    /// turned into a string.
    /// </summary>
    public caizhi_jiaoben caizhiqiu;
    /// <summary>
    /// Shared raycast result. Both shubiao_zhixing and xianshi_fangkuaineirong write it, so after
    /// either call it holds only the latest cast.
    /// </summary>
    public RaycastHit hit;
    /// <summary>
    /// Camera whose screen point under the mouse is turned into the ray for clicks and for the
    /// hover tooltip.
    /// </summary>
    public Camera cam;
    /// <summary>
    /// Per-row cap used by tianjia_fangkuai; Main sets 16, and ids above 3 may fill a row up to 20.
    /// </summary>
    public int zuidafangkuaishuliang;
    /// <summary>
    /// Row number of the block last clicked, copied from that block's hang property in
    /// shubiao_zhixing.
    /// </summary>
    public int zaisheng_hang;
    /// <summary>
    /// Position of the last clicked block; xiaochu_fangkuai shows the cleared count at this x and
    /// y.
    /// </summary>
    public float jizhongzuobiao_x;
    public float jizhongzuobiao_y;
    /// <summary>
    /// Fill count of each row, indexed 1 to 4 to match the hang numbers that blocks carry; Main
    /// puts null at index 0 and nothing counts it. Entries are boxed ints, so every comparison and
    /// increment goes through late-bound runtime operators.
    /// </summary>
    public UnityScript.Lang.Array hang_shuliang;
    /// <summary>
    /// Slot count of each row array (30 from Main). A slot index a has target x of a minus 19.1 in
    /// yidong_fangkuai.
    /// </summary>
    public int hang_fangkuaishuliang;
    /// <summary>
    /// Row slots hold references into the pool; a null slot or a block whose cunzai is false is a
    /// hole that qianyi closes by pulling later slots forward.
    /// </summary>
    public GameObject[] hang_1;
    public GameObject[] hang_2;
    public GameObject[] hang_3;
    public GameObject[] hang_4;
    /// <summary>
    /// Main stores the four row arrays at indices 1 to 4 with null at 0, the same numbering as
    /// hang_shuliang.
    /// </summary>
    public UnityScript.Lang.Array hang;
    /// <summary>
    /// Tooltip panel positioned and shown by xianshi_fangkuaineirong and hidden by
    /// qingchu_fangkuaineirong.
    /// </summary>
    public GameObject fangkai_miaoshu;
    /// <summary>
    /// Background of the tooltip, whose texture is swapped to match the hovered block's id.
    /// </summary>
    public GameObject fangkuai_miaoshu_diban;
    /// <summary>
    /// Reset to 0 whenever a block is clicked.
    /// </summary>
    public int shubiaomeidong;
    public int mousexx;
    public int mouseyy;
    /// <summary>
    /// True while the tooltip is known hidden, so qingchu_fangkuaineirong calls SetActive(false)
    /// only once after each showing.
    /// </summary>
    public bool yiqingchu;
    /// <summary>
    /// Stock of blocks waiting to enter the board. Update spends up to four per frame while fewer
    /// than 64 are live, and dedao_jinengfangkuai adds back the part of a chain beyond its tier.
    /// </summary>
    public int fangkuai_kucun;
    /// <summary>
    /// Parent transform for every pooled block, found by Main as the object "fangkuaiyouxi".
    /// </summary>
    public GameObject fangkuai_zong;
    /// <summary>
    /// Pool size (120 from Main) and also the hard cap on live blocks checked by tianjia_fangkuai.
    /// </summary>
    public int fangkuai_shuliang;
    /// <summary>
    /// Pool of block objects; an entry whose component reports cunzai false is free for reuse.
    /// </summary>
    public GameObject[] fangkuai;
    /// <summary>
    /// Cached block components, filled alongside the pool and summed by shuxing_diejia.
    /// </summary>
    public fangkuai_jiaoben[] fangkuai_shuxing;
    /// <summary>
    /// Number of live blocks; tianjia_fangkuai adds one per placement and xiaochu_fangkuai removes
    /// one per cleared block.
    /// </summary>
    public int fangkuai_dangqianshuliang;
    /// <summary>
    /// Number of blocks cleared in the current sweep; reset at the start of xiaochu_fangkuai and
    /// zeroed by dedao_jinengfangkuai when a chain yields a skill block.
    /// </summary>
    public int xiaochushuliang;
    /// <summary>
    /// Running totals that shuxing_diejia adds into; nothing shown resets them, so each call adds
    /// on top of the previous sums.
    /// </summary>
    public float zong_weili;
    public float zong_gongsu;
    public float zong_zuidahp;
    public float zong_fangyu;
    public float zong_shanghaifantan;
    /// <summary>
    /// Lights moved every frame by dengguang_yunxing from the mouse position, even while the game
    /// is paused.
    /// </summary>
    public GameObject dongtai_dengguang;
    public GameObject dongtai_dengguang2;
    /// <summary>
    /// Single source for board sounds; each bofang_fangkuaiyouxiyinxiao call replaces its clip.
    /// </summary>
    public AudioSource fangkuaiyouxi_yinxiao;
    
    /// <summary>
    /// Only creates the two empty runtime arrays; Main later writes indices 0 to 4 into both.
    /// </summary>
    public fangkuaiyouxi_jiaoben()
    {
        hang_shuliang = new UnityScript.Lang.Array();
        hang = new UnityScript.Lang.Array();
    }
    
    /// <summary>
    /// Loads a Texture from a Resources path; a missing path yields null, which then lands on the
    /// material unchanged.
    /// </summary>
    public virtual Texture huoqutietu(string tietumingzi)
    {
        return ((Texture)(Resources.Load(tietumingzi, typeof(Texture))));
    }
    
    /// <summary>
    /// Click handling, only while gk.zhuangtai is "zhandouzhong" and no settlement is running. A
    /// left press raycasts up to 1000 units; a block hit gets its xiaochu method called by name,
    /// its row and position are recorded, and the tooltip is hidden. The block is not removed here:
    /// xiaochu_fangkuai, which Update calls right after, removes it if its hp is then at or below
    /// zero.
    /// </summary>
    public virtual void shubiao_zhixing()
    {
        if (youxi.gk.zhuangtai != "zhandouzhong")
            return;
        if (youxi.jiesuanzhong)
            return;
        // GetMouseButtonDown is true only in the frame of the press, and the && stops the raycast
        // from running on other frames.
        if (Input.GetMouseButtonDown(0) && Physics.Raycast(cam.ScreenPointToRay(Input.mousePosition), out hit, 1000))
        {
            // Anything hit without the "fangkuai" tag ends the click with no effect.
            if (hit.collider.tag != "fangkuai")
                return;
            // Called by name through the runtime, so renaming xiaochu on the block component
            // breaks this without a compile error.
            UnityScript.Lang.UnityRuntimeServices.Invoke(hit.collider.GetComponent("fangkuai_jiaoben"), "xiaochu", new object[] {}, typeof(MonoBehaviour));
            zaisheng_hang = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(UnityScript.Lang.UnityRuntimeServices.GetProperty(hit.collider.GetComponent("fangkuai_jiaoben"), "hang"));
            jizhongzuobiao_x = hit.collider.transform.position.x;
            jizhongzuobiao_y = hit.collider.transform.position.y;
            shubiaomeidong = 0;
            // The clicked block may vanish this frame, so its tooltip is hidden at once.
            qingchu_fangkuaineirong();
        }
    }
    
    /// <summary>
    /// Inclusive random integer: Random.Range on ints excludes the upper bound, hence the +1, so
    /// r(0, 3) yields 0, 1, 2 or 3 and r(1, 4) picks one of the four rows.
    /// </summary>
    public virtual int r(int r1, int r2)
    {
        return UnityEngine.Random.Range(r1, r2 + 1);
    }
    
    /// <summary>
    /// Per-frame driver. Lights move first and keep moving when paused; everything after the pause
    /// check halts while youxi.zanting is set. Refill and the periodic spawn run in any game state,
    /// and easing runs each frame so new and shifted blocks slide in; only combat adds clicks,
    /// sweeping and compaction, in that order, so a click and its removal land in the same frame.
    /// </summary>
    public virtual void Update()
    {
        dengguang_yunxing();
        if (youxi.zanting)
            return;
		// The 64 bound only gates stock refill; tianjia_fangkuai still applies its own pool and
		// row caps.
		if (fangkuai_dangqianshuliang < 64) //如果方块数量少于64
        {
            if (fangkuai_kucun > 0)
            {
                // Position 92 is larger than any row count, so tianjia_fangkuai clamps it and the
                // block is appended at the row's end with a random basic id 0 to 3. Example: stock
                // 6 with 10 live blocks gives one block to each of rows 1 to 4 this frame and
                // leaves 2 for the next.
                tianjia_fangkuai(92, 1, r(0, 3));
                // The stock drops even when tianjia_fangkuai returned early on a full pool or full
                // rows.
                fangkuai_kucun--;
            }
            if (fangkuai_kucun > 0)
            {
                tianjia_fangkuai(92, 2, r(0, 3));
                fangkuai_kucun--;
            }
            if (fangkuai_kucun > 0)
            {
                tianjia_fangkuai(92, 3, r(0, 3));
                fangkuai_kucun--;
            }
            if (fangkuai_kucun > 0)
            {
                tianjia_fangkuai(92, 4, r(0, 3));
                fangkuai_kucun--;
            }
        }
		// Extra random basic block whenever youxi.shijian is a multiple of 150 and
		// gk.qiehuanchangjingdengdai is not positive; placement can still be refused by the caps
		// in tianjia_fangkuai.
		if (youxi.shijian % 150 == 0 && youxi.gk.qiehuanchangjingdengdai <= 0)
            tianjia_fangkuai(92, r(1, 4), r(0, 3));
        // Easing runs in every state, so blocks keep settling outside combat too.
        yidong_fangkuai();
        if (youxi.gk.zhuangtai != "zhandouzhong")
        {
            // Outside combat every pooled block, live or not, gets wudi set to 2.
            for (int a = 0; a < fangkuai_shuliang; a++)
                ((fangkuai_jiaoben)fangkuai[a].GetComponent("fangkuai_jiaoben")).wudi = 2;
        }
        else
        {
            // Order matters: the click calls xiaochu, the sweep removes blocks at zero hp and
            // shifts counts, and the final qianyi closes the gaps the sweep left.
            shubiao_zhixing();
            xiaochu_fangkuai();
            qianyi();
        }
    }
    
    /// <summary>
    /// Builds the pool once: instantiates the "fangkuai" prefab from Resources for each slot,
    /// caches its component, parents it under fangkuai_zong, names it "f_" plus its index and parks
    /// it at (100000, 0, 0) far off the board. It needs the arrays and parent that Main sets up,
    /// and shuxing_diejia and every pool loop expect it to have run.
    /// </summary>
    public virtual void xiaoditu_chuangjian()
    {
        //生成地图对应的方块数量个空方块
        for (int a = 0; a < fangkuai_shuliang; a++ )
        {
				fangkuai[a] = ((GameObject)(Instantiate(Resources.Load("fangkuai"), transform.position, Quaternion.identity)));
				fangkuai_shuxing[a] = ((fangkuai_jiaoben)fangkuai[a].GetComponent("fangkuai_jiaoben"));
				fangkuai[a].transform.SetParent(fangkuai_zong.transform);
                fangkuai[a].name = "f_" + a;
				// Transform.position returns a copy, so each axis is changed on a local Vector3
				// and written back; the three passes together leave the block at x 100000, y 0, z
				// 0.
				Vector3 pos = fangkuai[a].transform.position;
				pos.x = 100000;
				fangkuai[a].transform.position = pos;
				pos = fangkuai[a].transform.position;
				pos.y = 0;
				fangkuai[a].transform.position = pos;
				pos = fangkuai[a].transform.position;
				pos.z = 0;
				fangkuai[a].transform.position = pos;
        }
    }
    
    /// <summary>
    /// Sweeps the whole pool for live blocks at or below zero hp. Each one gets six effect shots,
    /// is parked at y 100, is marked not live, and lowers the live count and its row's count before
    /// qianyi runs. After the sweep, a non-zero count is shown as floating text and the reward is
    /// chosen by leixing, the id of the last block cleared in pool order; if a click cleared five
    /// type-2 blocks, leixing is 2 and the count is 5.
    /// </summary>
    public virtual void xiaochu_fangkuai()
    {
        xiaochushuliang = 0;
        // Stays 0 when nothing is cleared, but then xiaochushuliang is 0 and the reward switch is
        // skipped.
        int leixing;
        leixing = default(int);
        for (int a = 0; a < fangkuai_shuliang; a++)
        {
            // Removal happens only here, so a block clicked earlier in the same Update leaves the
            // board only if its hp is now at or below zero.
            if (Boo.Lang.Runtime.RuntimeServices.ToBool(UnityScript.Lang.UnityRuntimeServices.GetProperty(fangkuai[a].GetComponent("fangkuai_jiaoben"), "cunzai")) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", UnityScript.Lang.UnityRuntimeServices.GetProperty(fangkuai[a].GetComponent("fangkuai_jiaoben"), "hp"), 0)))
            {
                leixing = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(UnityScript.Lang.UnityRuntimeServices.GetProperty(fangkuai[a].GetComponent("fangkuai_jiaoben"), "id"));
                // Ids above 4 (skill blocks, item blocks, 999) borrow the effect names of prefix
                // 4, while ids 0 to 4 use their own; the name is the number joined to a suffix, so
                // id 2 gives "2_xiaochutexiao1". Both branches make six calls with the same
                // numeric arguments apart from that prefix, and the r(...) arguments draw new
                // random values on each call.
                if (leixing > 4)
                {
                    youxi.fashezidan(1, "texiao", Boo.Lang.Runtime.RuntimeServices.op_Addition(4, "_xiaochutexiao1"), 0, 0, 20, fangkuai[a].transform.position.x, fangkuai[a].transform.position.y, -1, 1, r(0, 360), 360, 0, 0, 0, 0, 0, 0, 0, 0.5f, 0.5f, 0.16666667f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 0, 0, 0, 0, 0, 1, 20, 0, 0);
                    youxi.fashezidan(1, "texiao", Boo.Lang.Runtime.RuntimeServices.op_Addition(4, "_xiaochutexiao3"), 0, 4, 10, fangkuai[a].transform.position.x, fangkuai[a].transform.position.y, -1, 1, r(0, 360), 360, 0, 0, 0, 0, 0, 0, 0, 3.5f, 1, 0, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 0, 2, 0, 0, 0, 1, 20, 0, 0);
                    youxi.fashezidan(1, "texiao", Boo.Lang.Runtime.RuntimeServices.op_Addition(4, "_xiaochutexiao5"), 0, 4, 15, fangkuai[a].transform.position.x, fangkuai[a].transform.position.y, -1, 2, r(0, 360), r(180, 360), 0, 0.03f, -0.001f, 0, 0, 0, 0, 0.3f, 0.5f, 0, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 0, 18, 0, 0, 0, 1, 5, r(-1, 1) * 0.08f, 0);
                    youxi.fashezidan(1, "texiao", Boo.Lang.Runtime.RuntimeServices.op_Addition(4, "_xiaochutexiao5"), 0, 4, 15, fangkuai[a].transform.position.x, fangkuai[a].transform.position.y, -1, 3, r(0, 360), r(180, 360), 0, 0.05f, -0.001f, 0, 0, 0, 0, 0.5f, 0.5f, 0, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 0, 18, 0, 0, 0, 1, 5, r(-1, 1) * 0.08f, 0);
                    youxi.fashezidan(1, "texiao", Boo.Lang.Runtime.RuntimeServices.op_Addition(4, "_xiaochutexiao4"), 0, 4, 15, fangkuai[a].transform.position.x, fangkuai[a].transform.position.y, -1, 2, r(0, 360), r(180, 360), 0, 0.05f, -0.001f, 0, 0, 0, 0, 0.5f, 0.5f, 0, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 0, 18, 0, 0, 0, 1, 5, r(-1, 1) * 0.08f, 0);
                    youxi.fashezidan(1, "texiao", Boo.Lang.Runtime.RuntimeServices.op_Addition(4, "_xiaochutexiao2"), 0, 4, 15, fangkuai[a].transform.position.x, fangkuai[a].transform.position.y, -1, 1, r(0, 360), 360, 0, 0, 0, 0, 0, 0, 0, 1, 1, 0.11666667f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 0, 0, 0, 0, 0, 1, 5, 0, 0);
                }
                else
                {
                    youxi.fashezidan(1, "texiao", Boo.Lang.Runtime.RuntimeServices.op_Addition(leixing, "_xiaochutexiao1"), 0, 0, 20, fangkuai[a].transform.position.x, fangkuai[a].transform.position.y, -1, 1, r(0, 360), 360, 0, 0, 0, 0, 0, 0, 0, 0.5f, 0.5f, 0.16666667f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 0, 0, 0, 0, 0, 1, 20, 0, 0);
                    youxi.fashezidan(1, "texiao", Boo.Lang.Runtime.RuntimeServices.op_Addition(leixing, "_xiaochutexiao3"), 0, 4, 10, fangkuai[a].transform.position.x, fangkuai[a].transform.position.y, -1, 1, r(0, 360), 360, 0, 0, 0, 0, 0, 0, 0, 3.5f, 1, 0, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 0, 2, 0, 0, 0, 1, 20, 0, 0);
                    youxi.fashezidan(1, "texiao", Boo.Lang.Runtime.RuntimeServices.op_Addition(leixing, "_xiaochutexiao5"), 0, 4, 15, fangkuai[a].transform.position.x, fangkuai[a].transform.position.y, -1, 2, r(0, 360), r(180, 360), 0, 0.03f, -0.001f, 0, 0, 0, 0, 0.3f, 0.5f, 0, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 0, 18, 0, 0, 0, 1, 5, r(-1, 1) * 0.08f, 0);
                    youxi.fashezidan(1, "texiao", Boo.Lang.Runtime.RuntimeServices.op_Addition(leixing, "_xiaochutexiao5"), 0, 4, 15, fangkuai[a].transform.position.x, fangkuai[a].transform.position.y, -1, 3, r(0, 360), r(180, 360), 0, 0.05f, -0.001f, 0, 0, 0, 0, 0.5f, 0.5f, 0, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 0, 18, 0, 0, 0, 1, 5, r(-1, 1) * 0.08f, 0);
                    youxi.fashezidan(1, "texiao", Boo.Lang.Runtime.RuntimeServices.op_Addition(leixing, "_xiaochutexiao4"), 0, 4, 15, fangkuai[a].transform.position.x, fangkuai[a].transform.position.y, -1, 2, r(0, 360), r(180, 360), 0, 0.05f, -0.001f, 0, 0, 0, 0, 0.5f, 0.5f, 0, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 0, 18, 0, 0, 0, 1, 5, r(-1, 1) * 0.08f, 0);
                    youxi.fashezidan(1, "texiao", Boo.Lang.Runtime.RuntimeServices.op_Addition(leixing, "_xiaochutexiao2"), 0, 4, 15, fangkuai[a].transform.position.x, fangkuai[a].transform.position.y, -1, 1, r(0, 360), 360, 0, 0, 0, 0, 0, 0, 0, 1, 1, 0.11666667f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 0, 0, 0, 0, 0, 1, 5, 0, 0);
                }
                // The block is moved off the board before being flagged not live; from the moment
                // cunzai is false tianjia_fangkuai may reuse this pool slot.
                Vector3 pos = fangkuai[a].transform.position;
                pos.y = 100;
                fangkuai[a].transform.position = pos;
                Boo.Lang.Runtime.RuntimeServices.SetProperty(fangkuai[a].GetComponent("fangkuai_jiaoben"), "cunzai", false);
                xiaochushuliang++;
                // The live count must drop here, or tianjia_fangkuai's pool check would eventually
                // refuse every new block.
                fangkuai_dangqianshuliang--;
                // Only rows 1 to 4 are adjusted; a block whose hang holds any other value leaves
                // all row counts unchanged.
                if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(UnityScript.Lang.UnityRuntimeServices.GetProperty(fangkuai[a].GetComponent("fangkuai_jiaoben"), "hang"), 1))
                    hang_shuliang[1] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", hang_shuliang[1], 1);
                else
                    if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(UnityScript.Lang.UnityRuntimeServices.GetProperty(fangkuai[a].GetComponent("fangkuai_jiaoben"), "hang"), 2))
                    hang_shuliang[2] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", hang_shuliang[2], 1);
                else
                        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(UnityScript.Lang.UnityRuntimeServices.GetProperty(fangkuai[a].GetComponent("fangkuai_jiaoben"), "hang"), 3))
                    hang_shuliang[3] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", hang_shuliang[3], 1);
                else
                            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(UnityScript.Lang.UnityRuntimeServices.GetProperty(fangkuai[a].GetComponent("fangkuai_jiaoben"), "hang"), 4))
                    hang_shuliang[4] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", hang_shuliang[4], 1);
                // One qianyi pass closes only one hole in each run of adjacent holes, so calling
                // it after each removal, and again in Update, lets a row with several cleared
                // blocks close up within the frame.
                qianyi();
            }
        }
        // The cleared count appears as text at the last clicked position for 1.5, through
        // xianshi_dongtaiwenzi.
        if (xiaochushuliang > 0)
        {
            youxi.xianshi_dongtaiwenzi(jizhongzuobiao_x, jizhongzuobiao_y, Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, xiaochushuliang), 1.5f);
            switch (leixing)
            {
                // Basic types 0 to 3 each play the special sound for chains of four or more and
                // call dedao_jinengfangkuai before adding the count to the matching member's
                // gongjicishu. Because dedao_jinengfangkuai zeroes xiaochushuliang when it spawns
                // a skill block, the full count is added only for chains of one to three; with
                // four or more the addition is 0.
                case 0:
                    if (xiaochushuliang >= 4)
                        bofang_fangkuaiyouxiyinxiao("xiaofangkuai_huodejineng");
                    else
                        bofang_fangkuaiyouxiyinxiao("xiaofangkuai");
                    dedao_jinengfangkuai(0);
                    youxi.p_shuxing[0].gongjicishu = youxi.p_shuxing[0].gongjicishu + xiaochushuliang;
                    break;
				case 1:
					if (xiaochushuliang >= 4)
					bofang_fangkuaiyouxiyinxiao("xiaofangkuai_huodejineng");
					else
					bofang_fangkuaiyouxiyinxiao("xiaofangkuai");
					dedao_jinengfangkuai(1);
					youxi.p_shuxing[1].gongjicishu = youxi.p_shuxing[1].gongjicishu + xiaochushuliang;
					break;
				case 2:
					if (xiaochushuliang >= 4)
					bofang_fangkuaiyouxiyinxiao("xiaofangkuai_huodejineng");
					else
					bofang_fangkuaiyouxiyinxiao("xiaofangkuai");
                    // Type 2 also triggers zhuangbei.jineng_335 before the chain check.
                    youxi.zhuangbei.jineng_335();
                    dedao_jinengfangkuai(2);
                    youxi.p_shuxing[2].gongjicishu = youxi.p_shuxing[2].gongjicishu + xiaochushuliang;
                    break;
                case 3:
                    if (xiaochushuliang >= 4)
                        bofang_fangkuaiyouxiyinxiao("xiaofangkuai_huodejineng");
                    else
                        bofang_fangkuaiyouxiyinxiao("xiaofangkuai");
					// Type 3 passes the count to jineng_434 before dedao_jinengfangkuai, so it
					// still receives the full chain length.
					youxi.zhuangbei.jineng_434(xiaochushuliang);
					dedao_jinengfangkuai(3);
                    youxi.p_shuxing[3].gongjicishu = youxi.p_shuxing[3].gongjicishu + xiaochushuliang;
                    break;
				//道具方块消除
				default:
					// Skill blocks route to the party member picked by id / 1000 - 1; for example
					// 2103 gives 2 - 1 = 1, so p_shuxing[1].gongji(2103) runs, and ids from 1000
					// to 4999 stay within the four members. Ids 4 through 999 match neither branch
					// and give no reward.
					if(leixing >=1000&&leixing <100000) //装备和技能
					{
						youxi.p_shuxing[(leixing/1000)-1].gongji(leixing);
						bofang_fangkuaiyouxiyinxiao("shiyongfangkuai");
					}
					else if (leixing >= 100000)
					{
						// Ids of 100000 and above are item blocks handled by daoju_xiaoguo.
						daoju_xiaoguo(leixing);
						bofang_fangkuaiyouxiyinxiao("shiyongfangkuai");
					}
                    break;
            }
        }
    }
    
    /// <summary>
    /// Turns a chain of basic type leixing into one skill block with id leixing*1000 + 1101 to
    /// 1106, the tier capped by both the chain length and juese_jineng_dengji[leixing]. The chain
    /// beyond the tier's size goes back into fangkuai_kucun and the count is zeroed. Example: 7
    /// cleared at level 2 fails the 9, 8 and 7 tiers, meets the 6-tier, so id leixing*1000 + 1103
    /// spawns and the stock gains 7 - 6 = 1. Chains of three or less do nothing.
    /// </summary>
    public virtual void dedao_jinengfangkuai(int leixing)
    {
        if (xiaochushuliang > 8 && youxi.zhuangbei.juese_jineng_dengji[leixing] >= 5) //九连
        {
            // Position 21 is clamped to the row's count inside tianjia_fangkuai, so short rows get
            // the skill block at their end and longer rows get it at slot 21.
            tianjia_fangkuai(21, r(1, 4), leixing * 1000 + 1106);
            fangkuai_kucun = fangkuai_kucun + xiaochushuliang - 9;
            xiaochushuliang = 0;
        }
        else if (xiaochushuliang > 7 && youxi.zhuangbei.juese_jineng_dengji[leixing] >= 4)//8连
        {
            tianjia_fangkuai(21, r(1, 4), leixing * 1000 + 1105);
            fangkuai_kucun = fangkuai_kucun + xiaochushuliang - 8;
            xiaochushuliang = 0;
        }
        else if (xiaochushuliang > 6 && youxi.zhuangbei.juese_jineng_dengji[leixing] >= 3)//7连
        {
            tianjia_fangkuai(21, r(1, 4), leixing * 1000 + 1104);
            fangkuai_kucun = fangkuai_kucun + xiaochushuliang - 7;
            xiaochushuliang = 0;
        }
        else if (xiaochushuliang > 5 && youxi.zhuangbei.juese_jineng_dengji[leixing] >= 2)//6连
        {
            tianjia_fangkuai(21, r(1, 4), leixing * 1000 + 1103);
            fangkuai_kucun = fangkuai_kucun + xiaochushuliang - 6;
            xiaochushuliang = 0;
        }
        else if (xiaochushuliang > 4 && youxi.zhuangbei.juese_jineng_dengji[leixing] >= 1)//5连
        {
            tianjia_fangkuai(21, r(1, 4), leixing * 1000 + 1102);
            fangkuai_kucun = fangkuai_kucun + xiaochushuliang - 5;
            xiaochushuliang = 0;
        }
        else if (xiaochushuliang > 3)
        {
            tianjia_fangkuai(21, r(1, 4), leixing * 1000 + 1101);
            fangkuai_kucun = fangkuai_kucun + xiaochushuliang - 4;
            xiaochushuliang = 0;
        }
    }
    
    /// <summary>
    /// Single forward pass over each row: when slot a is null or holds a block no longer live, slot
    /// a+1 moves down into it and a+1 becomes null. Since a then advances into the new hole, one
    /// hole travels to the end in one pass; two adjacent holes shrink to one, e.g. [_, _, B]
    /// becomes [_, B, _]. The pass stops at slot 27, so slot 29 is never pulled forward.
    /// </summary>
    public virtual void qianyi()
    {
        //把消除掉的方块，将下面的方块上移一位
        for (int a = 0; a < hang_fangkuaishuliang - 2; a++)
        {
            // A slot counts as empty when it is null or when its block's cunzai reads false; the
            // || keeps the property read off null slots.
            if (hang_1[a] == null || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(UnityScript.Lang.UnityRuntimeServices.GetProperty(hang_1[a].GetComponent("fangkuai_jiaoben"), "cunzai"), false))
            {
                hang_1[a] = hang_1[a + 1];
                hang_1[a + 1] = null;
            }
            if (hang_2[a] == null || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(UnityScript.Lang.UnityRuntimeServices.GetProperty(hang_2[a].GetComponent("fangkuai_jiaoben"), "cunzai"), false))
            {
                hang_2[a] = hang_2[a + 1];
                hang_2[a + 1] = null;
            }
            if (hang_3[a] == null || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(UnityScript.Lang.UnityRuntimeServices.GetProperty(hang_3[a].GetComponent("fangkuai_jiaoben"), "cunzai"), false))
            {
                hang_3[a] = hang_3[a + 1];
                hang_3[a + 1] = null;
            }
            if (hang_4[a] == null || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(UnityScript.Lang.UnityRuntimeServices.GetProperty(hang_4[a].GetComponent("fangkuai_jiaoben"), "cunzai"), false))
            {
                hang_4[a] = hang_4[a + 1];
                hang_4[a + 1] = null;
            }
        }
    }
    
    /// <summary>
    /// Eases each block a tenth of the way to x = slot index minus 19.1, so slot 0 sits at -19.1
    /// and slot 29 at 9.9. Example: a block at x 0 in slot 5 (target -14.1) moves to -1.41 this
    /// frame. The z rotation is the remaining gap times 90 degrees, so blocks spin while travelling
    /// and come to rest at 0 degrees; y and z are left as they are.
    /// </summary>
    public virtual void yidong_fangkuai()
    {//把上移的方块，渐变化上移，产生轨迹旋转效果
        for (int a = 0; a < hang_fangkuaishuliang; a++)
        {
            if (hang_1[a] != null)
            {
                Vector3 pos = hang_1[a].transform.position;
                pos.x = hang_1[a].transform.position.x + (a - 19.1f - hang_1[a].transform.position.x) / 10;
                hang_1[a].transform.position = pos;
                Vector3 rot = hang_1[a].transform.eulerAngles;
                rot.z = (a - 19.1f - hang_1[a].transform.position.x)*90;
                hang_1[a].transform.eulerAngles = rot;
            }
            if (hang_2[a] != null)
            {
                Vector3 pos = hang_2[a].transform.position;
                pos.x = hang_2[a].transform.position.x + (a - 19.1f - hang_2[a].transform.position.x) / 10;
                hang_2[a].transform.position = pos;
                Vector3 rot = hang_2[a].transform.eulerAngles;
                rot.z = (a - 19.1f - hang_2[a].transform.position.x)*90;
                hang_2[a].transform.eulerAngles = rot;
            }
            if (hang_3[a] != null)
            {
                Vector3 pos = hang_3[a].transform.position;
                pos.x = hang_3[a].transform.position.x + (a - 19.1f - hang_3[a].transform.position.x) / 10;
                hang_3[a].transform.position = pos;
                Vector3 rot = hang_3[a].transform.eulerAngles;
                rot.z = (a - 19.1f - hang_3[a].transform.position.x)*90;
                hang_3[a].transform.eulerAngles = rot;
            }
            if (hang_4[a] != null)
            {
                Vector3 pos = hang_4[a].transform.position;
                pos.x = hang_4[a].transform.position.x + (a - 19.1f - hang_4[a].transform.position.x) / 10;
                hang_4[a].transform.position = pos;
                Vector3 rot = hang_4[a].transform.eulerAngles;
                rot.z = (a - 19.1f - hang_4[a].transform.position.x)*90;
                hang_4[a].transform.eulerAngles = rot;
            }
        }
    }
    
    /// <summary>
    /// Places one new block with the given id in row hang at slot weizhi. Rows cap at
    /// zuidafangkuaishuliang, plus 4 for ids above 3. It returns when the pool is full or all four
    /// rows are at cap. If any row is full and the requested one is among the full ones, the row
    /// with the lowest count is taken instead, ties going to the lower row. weizhi is clamped to
    /// the row's count, a free pool block is initialised and textured, later slots shift right,
    /// counts rise and qianyi runs.
    /// </summary>
    public virtual void tianjia_fangkuai(int weizhi, int hang, int id)
    {
        int hang_shangxian;
        hang_shangxian = default(int);
        if (id > 3)
            hang_shangxian = zuidafangkuaishuliang + 4;
        else
            hang_shangxian = zuidafangkuaishuliang;
        // Relies on fangkuai_dangqianshuliang matching the number of live pool blocks; if it is
        // below that, the free-slot search below can come up empty and fall back to index 0.
        if (fangkuai_dangqianshuliang >= fangkuai_shuliang)
            return;
        if (Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", hang_shuliang[1], hang_shangxian)) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", hang_shuliang[2], hang_shangxian)) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", hang_shuliang[3], hang_shangxian)) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", hang_shuliang[4], hang_shangxian)))
            return;
        int tmphang;
        // The empty branch keeps the requested row whenever every row is under its cap; the row is
        // only reconsidered when at least one row is full.
        if (Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_LessThan", hang_shuliang[1], hang_shangxian)) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_LessThan", hang_shuliang[2], hang_shangxian)) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_LessThan", hang_shuliang[3], hang_shangxian)) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_LessThan", hang_shuliang[4], hang_shangxian)))
        {
        }
        else
        {
            // Picks the least-filled row. Example with cap 16 and counts 16, 16, 10, 16 for rows 1
            // to 4: a request for row 2 finds it full, the scan moves hang to row 3 (10 is the
            // minimum), and weizhi 92 is then clamped to 10.
            if (Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", hang_shuliang[hang], hang_shangxian)))
            {
                hang = 1;
                for (tmphang = 1; tmphang < 4; tmphang++)
                {
                    if (Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_GreaterThan", hang_shuliang[hang], hang_shuliang[tmphang + 1])))
                        hang = tmphang + 1;
                }
            }
        }
        // Clamping to the row count keeps rows packed from slot 0, so a large position such as 92
        // means "append".
        if (Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_GreaterThan", weizhi, hang_shuliang[hang])))
            weizhi = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(hang_shuliang[hang]);
        tmphang = 0;
        int kongxian_bianhao;
        kongxian_bianhao = default(int);
        // First pool block whose cunzai is false; kongxian_bianhao stays 0 if none is found.
        for (; tmphang < fangkuai_shuliang; tmphang++)
        {
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(UnityScript.Lang.UnityRuntimeServices.GetProperty(fangkuai[tmphang].GetComponent("fangkuai_jiaoben"), "cunzai"), false))
            {
                kongxian_bianhao = tmphang;
                break;
            }
        }
        // A position of -1 is handled as slot 0, putting the block at the front of its row; both
        // branches initialise the block the same way.
        if (weizhi == -1)
        {
            weizhi = 0;
            UnityScript.Lang.UnityRuntimeServices.Invoke(fangkuai[kongxian_bianhao].GetComponent("fangkuai_jiaoben"), "chushihua", new object[] {30, hang, id, kongxian_bianhao}, typeof(MonoBehaviour));
        }
        else
            UnityScript.Lang.UnityRuntimeServices.Invoke(fangkuai[kongxian_bianhao].GetComponent("fangkuai_jiaoben"), "chushihua", new object[] {30, hang, id, kongxian_bianhao}, typeof(MonoBehaviour));
        ((MeshRenderer)(fangkuai[kongxian_bianhao].GetComponent(typeof(MeshRenderer)))).material.mainTexture = caizhiqiu.xuanqutietu(Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, id));
        if (hang == 1)
        {
            // Shifts slots from 25 down to weizhi one place right to open slot weizhi; counts stay
            // at most 20, so no live block sits above 25 and nothing live is overwritten.
            tmphang = hang_fangkuaishuliang - 5;
            for (; tmphang >= weizhi; tmphang--)
                hang_1[tmphang + 1] = hang_1[tmphang];
            hang_shuliang[1] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", hang_shuliang[1], 1);
            hang_1[weizhi] = fangkuai[kongxian_bianhao];
        }
        else
        {
            if (hang == 2)
            {
                tmphang = hang_fangkuaishuliang - 5;
                for (; tmphang >= weizhi; tmphang--)
                    hang_2[tmphang + 1] = hang_2[tmphang];
                hang_shuliang[2] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", hang_shuliang[2], 1);
                hang_2[weizhi] = fangkuai[kongxian_bianhao];
            }
            else
            {
                if (hang == 3)
                {
                    tmphang = hang_fangkuaishuliang - 5;
                    for (; tmphang >= weizhi; tmphang--)
                        hang_3[tmphang + 1] = hang_3[tmphang];
                    hang_shuliang[3] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", hang_shuliang[3], 1);
                    hang_3[weizhi] = fangkuai[kongxian_bianhao];
                }
                else
                {
                    if (hang == 4)
                    {
                        tmphang = hang_fangkuaishuliang - 5;
                        for (; tmphang >= weizhi; tmphang--)
                            hang_4[tmphang + 1] = hang_4[tmphang];
                        hang_shuliang[4] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", hang_shuliang[4], 1);
                        hang_4[weizhi] = fangkuai[kongxian_bianhao];
                    }
                }
            }
        }
        // Every successful placement must raise the live count here, matching the decrement in
        // xiaochu_fangkuai.
        fangkuai_dangqianshuliang++;
        qianyi();
		// Ids above 3 except 999 are reported to youxi.luolie_jiesuo.
		if(id>3&&id!=999)
			youxi.luolie_jiesuo(id);
    }
    
    /// <summary>
    /// Empties the board: every pool block is parked at y 100 with id 0 and cunzai false, the live
    /// and row counts drop to zero and every row slot is nulled. fangkuai_kucun and the zong_*
    /// totals are left unchanged.
    /// </summary>
    public virtual void qingchu_fangkuai()
    {
        int a = 0;
        for (; a < fangkuai_shuliang; a++)
        {//全部不存在
            Vector3 pos = fangkuai[a].transform.position;
            pos.y = 100;
            fangkuai[a].transform.position = pos;
            Boo.Lang.Runtime.RuntimeServices.SetProperty(fangkuai[a].GetComponent("fangkuai_jiaoben"), "id", 0);
            Boo.Lang.Runtime.RuntimeServices.SetProperty(fangkuai[a].GetComponent("fangkuai_jiaoben"), "cunzai", false);
        }
        fangkuai_dangqianshuliang = 0;
        hang_shuliang[1] = 0;
        hang_shuliang[2] = 0;
        hang_shuliang[3] = 0;
        hang_shuliang[4] = 0;
        for (a = 0; a < hang_fangkuaishuliang; a++)
        {//方块位置全部置空
            hang_1[a] = null;
            hang_2[a] = null;
            hang_3[a] = null;
            hang_4[a] = null;
        }
    }
    
    /// <summary>
    /// Only a value of exactly 3 grants a block, a random basic one in a random row; every other
    /// value does nothing.
    /// </summary>
    public virtual void jishajiangli_fangkuai(int shuliang)
    {
        if (shuliang == 3)
            tianjia_fangkuai(92, r(1, 4), r(0, 3));
    }

    /// <summary>
    /// Applies an item block's effect by its code. Every call, whatever the code, first triggers
    /// zhuangbei.jineng_431 and jineng_433; then at most one branch below matches, and an unknown
    /// code stops after those two calls. Effects that touch the party always apply to all four
    /// entries of p_shuxing.
    /// </summary>
    public virtual void daoju_xiaoguo(int bianhao)
    {
		youxi.zhuangbei.jineng_431();
		youxi.zhuangbei.jineng_433();
        // Codes 100001, 100003 and 100005 set huifu_shijian to 500, 1000 or 1500, replacing the
        // old value; 100002, 100004 and 100006 add 200, 400 or 600 to hp.
        if (bianhao == 100001)
        {
            youxi.p_shuxing[0].huifu_shijian = 500;
            youxi.p_shuxing[1].huifu_shijian = 500;
            youxi.p_shuxing[2].huifu_shijian = 500;
            youxi.p_shuxing[3].huifu_shijian = 500;
        }
        else
        {
            if (bianhao == 100002)
            {
                youxi.p_shuxing[0].hp = youxi.p_shuxing[0].hp + 200;
                youxi.p_shuxing[1].hp = youxi.p_shuxing[1].hp + 200;
                youxi.p_shuxing[2].hp = youxi.p_shuxing[2].hp + 200;
                youxi.p_shuxing[3].hp = youxi.p_shuxing[3].hp + 200;
            }
            else
            {
                if (bianhao == 100003)
                {
                    youxi.p_shuxing[0].huifu_shijian = 1000;
                    youxi.p_shuxing[1].huifu_shijian = 1000;
                    youxi.p_shuxing[2].huifu_shijian = 1000;
                    youxi.p_shuxing[3].huifu_shijian = 1000;
                }
                else
                {
                    if (bianhao == 100004)
                    {
                        youxi.p_shuxing[0].hp = youxi.p_shuxing[0].hp + 400;
                        youxi.p_shuxing[1].hp = youxi.p_shuxing[1].hp + 400;
                        youxi.p_shuxing[2].hp = youxi.p_shuxing[2].hp + 400;
                        youxi.p_shuxing[3].hp = youxi.p_shuxing[3].hp + 400;
                    }
                    else
                    {
                        if (bianhao == 100005)
                        {
                            youxi.p_shuxing[0].huifu_shijian = 1500;
                            youxi.p_shuxing[1].huifu_shijian = 1500;
                            youxi.p_shuxing[2].huifu_shijian = 1500;
                            youxi.p_shuxing[3].huifu_shijian = 1500;
                        }
                        else
                        {
                            if (bianhao == 100006)
                            {
                                youxi.p_shuxing[0].hp = youxi.p_shuxing[0].hp + 600;
                                youxi.p_shuxing[1].hp = youxi.p_shuxing[1].hp + 600;
                                youxi.p_shuxing[2].hp = youxi.p_shuxing[2].hp + 600;
                                youxi.p_shuxing[3].hp = youxi.p_shuxing[3].hp + 600;
                            }
                            else
                            {
                                // Codes 100021/100022, 100031/100032 and 100041/100042 apply the
                                // weili, hudun and gongsu buffs with 480 for the first code of
                                // each pair and 2700 for the second.
                                if (bianhao == 100021)
                                {
                                    youxi.p_shuxing[0].tianjia_weilibuff(480);
                                    youxi.p_shuxing[1].tianjia_weilibuff(480);
                                    youxi.p_shuxing[2].tianjia_weilibuff(480);
                                    youxi.p_shuxing[3].tianjia_weilibuff(480);
                                }
                                else
                                {
                                    if (bianhao == 100022)
                                    {
                                        youxi.p_shuxing[0].tianjia_weilibuff(2700);
                                        youxi.p_shuxing[1].tianjia_weilibuff(2700);
                                        youxi.p_shuxing[2].tianjia_weilibuff(2700);
                                        youxi.p_shuxing[3].tianjia_weilibuff(2700);
                                    }
                                    else
                                    {
                                        if (bianhao == 100031)
                                        {
                                            youxi.p_shuxing[0].tianjia_hudunbuff(480);
                                            youxi.p_shuxing[1].tianjia_hudunbuff(480);
                                            youxi.p_shuxing[2].tianjia_hudunbuff(480);
                                            youxi.p_shuxing[3].tianjia_hudunbuff(480);
                                        }
                                        else
                                        {
                                            if (bianhao == 100032)
                                            {
                                                youxi.p_shuxing[0].tianjia_hudunbuff(2700);
                                                youxi.p_shuxing[1].tianjia_hudunbuff(2700);
                                                youxi.p_shuxing[2].tianjia_hudunbuff(2700);
                                                youxi.p_shuxing[3].tianjia_hudunbuff(2700);
                                            }
                                            else
                                            {
                                                if (bianhao == 100041)
                                                {
                                                    youxi.p_shuxing[0].tianjia_gongsubuff(480);
                                                    youxi.p_shuxing[1].tianjia_gongsubuff(480);
                                                    youxi.p_shuxing[2].tianjia_gongsubuff(480);
                                                    youxi.p_shuxing[3].tianjia_gongsubuff(480);
                                                }
                                                else
                                                {
                                                    if (bianhao == 100042)
                                                    {
                                                        youxi.p_shuxing[0].tianjia_gongsubuff(2700);
                                                        youxi.p_shuxing[1].tianjia_gongsubuff(2700);
                                                        youxi.p_shuxing[2].tianjia_gongsubuff(2700);
                                                        youxi.p_shuxing[3].tianjia_gongsubuff(2700);
                                                    }
                                                    else
                                                    {
                                                        // 100051 and 100052 add 4 and 12 random basic
                                                        // blocks; each goes through the caps in
                                                        // tianjia_fangkuai, so a crowded board can take
                                                        // fewer.
                                                        if (bianhao == 100051)
                                                        {//随机方块
                                                            tianjia_fangkuai(92, r(1, 4), r(0, 3));
                                                            tianjia_fangkuai(92, r(1, 4), r(0, 3));
                                                            tianjia_fangkuai(92, r(1, 4), r(0, 3));
                                                            tianjia_fangkuai(92, r(1, 4), r(0, 3));
                                                        }
                                                        else
                                                        {
                                                            if (bianhao == 100052)
                                                            {
                                                                tianjia_fangkuai(92, r(1, 4), r(0, 3));
                                                                tianjia_fangkuai(92, r(1, 4), r(0, 3));
                                                                tianjia_fangkuai(92, r(1, 4), r(0, 3));
                                                                tianjia_fangkuai(92, r(1, 4), r(0, 3));
                                                                tianjia_fangkuai(92, r(1, 4), r(0, 3));
                                                                tianjia_fangkuai(92, r(1, 4), r(0, 3));
                                                                tianjia_fangkuai(92, r(1, 4), r(0, 3));
                                                                tianjia_fangkuai(92, r(1, 4), r(0, 3));
                                                                tianjia_fangkuai(92, r(1, 4), r(0, 3));
                                                                tianjia_fangkuai(92, r(1, 4), r(0, 3));
                                                                tianjia_fangkuai(92, r(1, 4), r(0, 3));
                                                                tianjia_fangkuai(92, r(1, 4), r(0, 3));
                                                            }
                                                            else
                                                            {
                                                                // 100053 to 100056 try to add one block of a single
                                                                // basic type (0, 1, 2 or 3) to each of the four
                                                                // rows.
                                                                if (bianhao == 100053)
                                                                {//全列
                                                                    tianjia_fangkuai(92, 1, 0);
                                                                    tianjia_fangkuai(92, 2, 0);
                                                                    tianjia_fangkuai(92, 3, 0);
                                                                    tianjia_fangkuai(92, 4, 0);
                                                                }
                                                                else
                                                                {
                                                                    if (bianhao == 100054)
                                                                    {
                                                                        tianjia_fangkuai(92, 1, 1);
                                                                        tianjia_fangkuai(92, 2, 1);
                                                                        tianjia_fangkuai(92, 3, 1);
                                                                        tianjia_fangkuai(92, 4, 1);
                                                                    }
                                                                    else
                                                                    {
                                                                        if (bianhao == 100055)
                                                                        {
                                                                            tianjia_fangkuai(92, 1, 2);
                                                                            tianjia_fangkuai(92, 2, 2);
                                                                            tianjia_fangkuai(92, 3, 2);
                                                                            tianjia_fangkuai(92, 4, 2);
                                                                        }
                                                                        else
                                                                        {
                                                                            if (bianhao == 100056)
                                                                            {
                                                                                tianjia_fangkuai(92, 1, 3);
                                                                                tianjia_fangkuai(92, 2, 3);
                                                                                tianjia_fangkuai(92, 3, 3);
                                                                                tianjia_fangkuai(92, 4, 3);
                                                                            }
                                                                            else
                                                                            {
                                                                                // 100151 to 100153 add one to three random skill
                                                                                // blocks with id member*1000 + 100 + 4 or 5; rolls
                                                                                // of 2 and 5 give 2105, which clears later through
                                                                                // p_shuxing[1].gongji(2105).
                                                                                if (bianhao == 100151)
                                                                                    tianjia_fangkuai(92, r(1, 4), r(1, 4) * 1000 + 100 + r(4, 5));
                                                                                else
                                                                                {
                                                                                    if (bianhao == 100152)
                                                                                    {
                                                                                        tianjia_fangkuai(92, r(1, 4), r(1, 4) * 1000 + 100 + r(4, 5));
                                                                                        tianjia_fangkuai(92, r(1, 4), r(1, 4) * 1000 + 100 + r(4, 5));
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (bianhao == 100153)
                                                                                        {
                                                                                            tianjia_fangkuai(92, r(1, 4), r(1, 4) * 1000 + 100 + r(4, 5));
                                                                                            tianjia_fangkuai(92, r(1, 4), r(1, 4) * 1000 + 100 + r(4, 5));
                                                                                            tianjia_fangkuai(92, r(1, 4), r(1, 4) * 1000 + 100 + r(4, 5));
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // 100161 to 100165 set gk.daodanshuliang to 8, 11,
                                                                                            // 14, 17 or 20, three apart per tier.
                                                                                            if (bianhao == 100161)
                                                                                                youxi.gk.daodanshuliang = 8;
                                                                                            else
                                                                                            {
                                                                                                if (bianhao == 100162)
                                                                                                    youxi.gk.daodanshuliang = 11;
                                                                                                else
                                                                                                {
                                                                                                    if (bianhao == 100163)
                                                                                                        youxi.gk.daodanshuliang = 14;
                                                                                                    else
                                                                                                    {
                                                                                                        if (bianhao == 100164)
                                                                                                            youxi.gk.daodanshuliang = 17;
                                                                                                        else
                                                                                                        {
                                                                                                            if (bianhao == 100165)
                                                                                                                youxi.gk.daodanshuliang = 20;
                                                                                                            else
                                                                                                            {
                                                                                                                // 100211 to 100215 set gk.jiguangshuliang to the
                                                                                                                // same 8 to 20 ladder.
                                                                                                                if (bianhao == 100211)
                                                                                                                    youxi.gk.jiguangshuliang = 8;
                                                                                                                else
                                                                                                                {
                                                                                                                    if (bianhao == 100212)
                                                                                                                        youxi.gk.jiguangshuliang = 11;
                                                                                                                    else
                                                                                                                    {
                                                                                                                        if (bianhao == 100213)
                                                                                                                            youxi.gk.jiguangshuliang = 14;
                                                                                                                        else
                                                                                                                        {
                                                                                                                            if (bianhao == 100214)
                                                                                                                                youxi.gk.jiguangshuliang = 17;
                                                                                                                            else
                                                                                                                            {
                                                                                                                                if (bianhao == 100215)
                                                                                                                                    youxi.gk.jiguangshuliang = 20;
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    // 100261 adds 240 to youxi.guaiwu_bunenggongji
                                                                                                                                    // rather than setting it.
                                                                                                                                    if (bianhao == 100261)
                                                                                                                                        youxi.guaiwu_bunenggongji = youxi.guaiwu_bunenggongji + 240;
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Uniform pick among ten values: r(0, 9) selects a0 to a9, one chance in ten each. The
    /// trailing 0 is only the end of the conditional chain; the roll never falls through to it.
    /// </summary>
    public virtual int chouqian(int a0, int a1, int a2, int a3, int a4, int a5, int a6, int a7, int a8, int a9)
    {
        int suiji = r(0, 9);
        return suiji != 0 ? suiji != 1 ? suiji != 2 ? suiji != 3 ? suiji != 4 ? suiji != 5 ? suiji != 6 ? suiji != 7 ? suiji != 8 ? suiji != 9 ? 0 : a9 : a8 : a7 : a6 : a5 : a4 : a3 : a2 : a1 : a0;
    }
    
    /// <summary>
    /// Spawns a random item block at the end of a random row. The result of chouqian plus 100000 is
    /// the item code that daoju_xiaoguo later matches, e.g. 163 becomes 100163.
    /// </summary>
    public virtual void jiangli_daoju()
    {
        long daoju_id;
        daoju_id = default(long);
        // r(0, 100) has 101 outcomes and 0, 1 and 2 pass, about a 3% chance of the rarer table.
        if (r(0, 100) < 3)
            daoju_id = chouqian(5, 6, 261, 151, 52, 22, 32, 42, 165, 215) + 100000;
        else
        {
            // The normal table is the same except its last two entries, which move up one tier for
            // ditudengji below 4, 8, 12, 16 and above; at ditudengji 9 they are 163 and 213.
            if (youxi.jinengshu.ditudengji < 4)
                daoju_id = chouqian(1, 2, 3, 4, 51, 21, 31, 41, 161, 211) + 100000;
            else
            {
                if (youxi.jinengshu.ditudengji < 8)
                    daoju_id = chouqian(1, 2, 3, 4, 51, 21, 31, 41, 162, 212) + 100000;
                else
                {
                    if (youxi.jinengshu.ditudengji < 12)
                        daoju_id = chouqian(1, 2, 3, 4, 51, 21, 31, 41, 163, 213) + 100000;
                    else
                    {
                        if (youxi.jinengshu.ditudengji < 16)
                            daoju_id = chouqian(1, 2, 3, 4, 51, 21, 31, 41, 164, 214) + 100000;
                        else
                            daoju_id = chouqian(1, 2, 3, 4, 51, 21, 31, 41, 165, 215) + 100000;
                    }
                }
            }
        }
        // Position 92 appends; item ids are above 3, so the row cap gains 4 and luolie_jiesuo is
        // called.
        tianjia_fangkuai(92, r(1, 4), (int)(daoju_id));
    }
    
    /// <summary>
    /// Adds the five values of every pool block into the zong_* totals, live or not. It needs
    /// fangkuai_shuxing filled by xiaoditu_chuangjian, and since the totals are not reset here, a
    /// second call doubles them.
    /// </summary>
    public virtual void shuxing_diejia()
    {
        for (int a = 0; a < fangkuai_shuliang; a++)
        {
            zong_weili += fangkuai_shuxing[a].weili;
            zong_gongsu += fangkuai_shuxing[a].gongsu;
            zong_zuidahp += fangkuai_shuxing[a].zuidahp;
            zong_fangyu += fangkuai_shuxing[a].fangyu;
            zong_shanghaifantan += fangkuai_shuxing[a].shanghaifantan;
        }
    }
    
    /// <summary>
    /// Hover tooltip: raycasts from the mouse and, on a block, places the panel near it, sets z to
    /// -1 and picks the background texture by the block's id. A non-block hit returns with the
    /// panel untouched. yiqingchu is cleared so the next qingchu_fangkuaineirong call hides it
    /// again.
    /// </summary>
    public virtual void xianshi_fangkuaineirong()
    {
        if (Physics.Raycast(cam.ScreenPointToRay(Input.mousePosition), out hit, 1000))
        {
            if (hit.collider.tag != "fangkuai")
                return;
            fangkai_miaoshu.SetActive(true);
            float x;
            Vector3 pos;
            // For blocks at x -10 or more the panel sits 4.3 to the left (a block at -5 puts it at
            // -9.3); blocks further left get the panel at their own x.
            if (!(hit.collider.GetComponent<fangkuai_jiaoben>().transform.position.x < -10))
            {
                x = hit.collider.gameObject.transform.position.x - 4.3f;
                pos = fangkai_miaoshu.transform.position;
                pos.x = x;
                fangkai_miaoshu.transform.position = pos;
            }
            else
			{
				x = hit.collider.gameObject.transform.position.x;
                pos = fangkai_miaoshu.transform.position;
                pos.x = x;
                fangkai_miaoshu.transform.position = pos;
            }
            float y;
            // The panel goes 2.1 above the block unless the block's y exceeds 10002, in which case
            // it shares the block's y.
            if (!(hit.collider.GetComponent<fangkuai_jiaoben>().transform.position.y > 10002))
            {
                y = hit.collider.gameObject.transform.position.y + 2.1f;
                pos = fangkai_miaoshu.transform.position;
                pos.y = y;
                fangkai_miaoshu.transform.position = pos;
            }
            else
            {
                y = hit.collider.gameObject.transform.position.y;
                pos = fangkai_miaoshu.transform.position;
                pos.y = y;
                fangkai_miaoshu.transform.position = pos;
            }
            pos = fangkai_miaoshu.transform.position;
            pos.z = -1;
            fangkai_miaoshu.transform.position = pos;
            // Ids strictly between 1000 and 5000 get the texture "ui_jinengtishi/" + yuyanid + "/"
            // + id, so language 0 and id 2103 load "ui_jinengtishi/0/2103"; any other id loads the
            // "ui_wenzi/0/touming" texture.
            if (Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_GreaterThan", UnityScript.Lang.UnityRuntimeServices.GetProperty(hit.collider.GetComponent("fangkuai_jiaoben"), "id"), 1000)) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_LessThan", UnityScript.Lang.UnityRuntimeServices.GetProperty(hit.collider.GetComponent("fangkuai_jiaoben"), "id"), 5000)))
            {
                object tmp = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("ui_jinengtishi/", youxi.yuyanid), "/"), UnityScript.Lang.UnityRuntimeServices.GetProperty(hit.collider.GetComponent("fangkuai_jiaoben"), "id"));
                if (!(tmp is string)) tmp = Boo.Lang.Runtime.RuntimeServices.Coerce(tmp, typeof(string));
                ((MeshRenderer)(fangkuai_miaoshu_diban.GetComponent(typeof(MeshRenderer)))).material.mainTexture = huoqutietu(((string)(tmp))); //方块说明底板
            }
            else
                (((MeshRenderer)(fangkuai_miaoshu_diban.GetComponent(typeof(MeshRenderer))))).material.mainTexture = huoqutietu("ui_wenzi/0/touming");
            yiqingchu = false;
        }
    }

    /// <summary>
    /// Hides the tooltip once; repeat calls do nothing until xianshi_fangkuaineirong clears
    /// yiqingchu.
    /// </summary>
    public virtual void qingchu_fangkuaineirong()
    {
        if (!yiqingchu)
        {
            fangkai_miaoshu.SetActive(false);
            yiqingchu = true;
        }
    }
    
    /// <summary>
    /// Moves the two lights from the mouse. The first light steps +0.8 in x and wraps to -100 past
    /// 20, but its x is then overwritten by the mouse mapping, so the frame ends with that mapped
    /// value.
    /// </summary>
    public virtual void dengguang_yunxing()
    {
        float shubiao_bili_x;
        float shubiao_bili_y;
        Vector3 pos = dongtai_dengguang.transform.position;
        pos.x = dongtai_dengguang.transform.position.x + 0.8f;
        dongtai_dengguang.transform.position = pos;
        if (!(dongtai_dengguang.transform.position.x <= 20))
        {
            pos = dongtai_dengguang.transform.position;
            pos.x = -100;
            dongtai_dengguang.transform.position = pos;
        }
        // Mouse position as a fraction of the screen, 0 to 1 inside the window and beyond that
        // range when the pointer is outside it.
        shubiao_bili_x = (Input.mousePosition.x) / (Screen.width);
        shubiao_bili_y = (Input.mousePosition.y) / (Screen.height);
        pos = dongtai_dengguang.transform.position;
        // Fraction 0 to 1 maps to world x -30 to 15; a centred mouse gives 0.5 * 45 - 30 = -7.5.
        pos.x = shubiao_bili_x * 45 - 30;
        dongtai_dengguang.transform.position = pos;
        pos = dongtai_dengguang.transform.localPosition;
        // Fraction 0 to 1 maps to local y -3 to 17, then capped at 5; a centred mouse gives 7 and
        // is cut to 5.
        pos.y = shubiao_bili_y * 20 - 3;
        dongtai_dengguang.transform.localPosition = pos;
        if (!(dongtai_dengguang.transform.localPosition.y <= 5))
        {
            pos = dongtai_dengguang.transform.localPosition;
            pos.y = 5;
            dongtai_dengguang.transform.localPosition = pos;
        }
        // The second light follows the same x mapping and keeps its own y.
        pos = dongtai_dengguang2.transform.position;
        pos.x = shubiao_bili_x*45-30;
        dongtai_dengguang2.transform.position = pos;
    }
    
    /// <summary>
    /// Adds block 999 at slot 40 of a random row, which the clamp turns into an append. Being above
    /// 3 it gets the larger row cap, it is excluded from luolie_jiesuo, and clearing it gives no
    /// reward.
    /// </summary>
    public virtual void shuachu_heifangkuai()
    {
        tianjia_fangkuai(40, r(1, 4), 999);
    }
    
    /// <summary>
    /// Loads a clip from "yinxiao/qitayinxiao/" plus the given name and plays it on the single
    /// shared source, so a new sound takes the place of the one playing.
    /// </summary>
    public virtual void bofang_fangkuaiyouxiyinxiao(string yinxiao_mingzi)
    {
        fangkuaiyouxi_yinxiao.clip = ((AudioClip)(Resources.Load(Boo.Lang.Runtime.RuntimeServices.op_Addition("yinxiao/qitayinxiao/", yinxiao_mingzi), typeof(AudioClip))));
        fangkuaiyouxi_yinxiao.Play();
    }
    
    /// <summary>
    /// Setup that must run before the other methods: finds the controller, texture source, tooltip,
    /// parent and lights by scene name, sets the row cap to 16, row length to 30 and pool size to
    /// 120, zeroes the counts and allocates the row and pool arrays. The pool holds no objects
    /// until xiaoditu_chuangjian runs.
    /// </summary>
    public virtual void Main()
    {
        youxi = ((youxi_jiaoben)(GameObject.Find("youxi").GetComponent("youxi_jiaoben")));
        caizhiqiu = ((caizhi_jiaoben)(GameObject.Find("caizhi_fangkuai").GetComponent("caizhi_jiaoben")));
        zuidafangkuaishuliang = 16;
        hang_shuliang[0] = null;
        hang_shuliang[1] = 0;
        hang_shuliang[2] = 0;
        hang_shuliang[3] = 0;
        hang_shuliang[4] = 0;
        hang_fangkuaishuliang = 30;
        hang_1 = new GameObject[hang_fangkuaishuliang];
        hang_2 = new GameObject[hang_fangkuaishuliang];
        hang_3 = new GameObject[hang_fangkuaishuliang];
        hang_4 = new GameObject[hang_fangkuaishuliang];
        hang[0] = null;
        hang[1] = hang_1;
        hang[2] = hang_2;
        hang[3] = hang_3;
        hang[4] = hang_4;
        fangkai_miaoshu = GameObject.Find("fangkai_miaoshu");
        // Unlike fangkai_miaoshu, which is found anywhere in the scene, the background is looked
        // up under this object's own child path.
        fangkuai_miaoshu_diban = gameObject.transform.Find("fangkai_miaoshu/fangkuai_miaoshu_diban").gameObject;
        fangkuai_kucun = 0;
        fangkuai_zong = GameObject.Find("fangkuaiyouxi");
        fangkuai_shuliang = 120;
        fangkuai = new GameObject[fangkuai_shuliang];
        fangkuai_shuxing = new fangkuai_jiaoben[fangkuai_shuliang];
        fangkuai_dangqianshuliang = 0;
        dongtai_dengguang = GameObject.Find("dongtai_dengguang");
        dongtai_dengguang2 = GameObject.Find("dongtai_dengguang2");
        fangkuaiyouxi_yinxiao = ((AudioSource)(gameObject.transform.Find("fangkuaiyouxi_yinxiao")).GetComponent(typeof(AudioSource)));
    }
}
