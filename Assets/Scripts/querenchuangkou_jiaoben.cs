/*
 * Handles clicks on the two save-slot confirmation windows, one for deleting a slot and one for
 * entering it, and fills in what those windows show for the selected slot. Every frame, Update
 * calls shubiao_zhixing, which casts a ray from cam on a left click and acts on the name of the
 * collider it hits. The uigongneng_jiaoben script calls xianshi_shanchucundangtishi or
 * xianshi_jinrucundangtishi when it opens a window; both read youxi.xuanzhong_jilu and
 * youxi.yuyanid to build Resources paths. Each of the four buttons clears youxi.querenzhong, and
 * Main must fill the references before any other method runs.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class querenchuangkou_jiaoben : MonoBehaviour
{
	public youxi_jiaoben youxi;
	public uigongneng_jiaoben uigongneng;
	public Camera cam;
	public GameObject shanchucundang_tishi;
	public GameObject jinru_lv;
	public GameObject jinrucundang_tishi;
	public GameObject xiaohao_jinengtubiao;
	/// <summary>
	/// Returns null when nothing of type Texture sits at the path, so a missing asset leaves a
	/// material with no texture instead of throwing.
	/// </summary>
	public virtual Texture huoqutietu(string tietumingzi)
	{
		return Resources.Load(tietumingzi, typeof(Texture)) as Texture;
	}
	
	
	public virtual void shubiao_zhixing()
	{
		// Reacts only on the frame the left button goes down, and only to colliders within 1000
		// units that cam's ray can hit.
		if (Input.GetMouseButtonDown(0))
		{
			RaycastHit hitinfo;
			hitinfo = new RaycastHit();
			if (Physics.Raycast(cam.ScreenPointToRay(Input.mousePosition), out hitinfo, 1000))
			{
				// Buttons are told apart by collider name alone; a hit on any other collider
				// changes nothing.
				var anniu_mingzi = hitinfo.collider.name;
				if (anniu_mingzi == "shanchuqueren_anniu")
				{
					// The slot is deleted before the start window is asked, through a by-name
					// invoke, to redraw its slot skill icons, so the icons reflect the deletion.
					youxi.shanchu_jilu(youxi.xuanzhong_jilu);
					youxi.uigongneng.shanchuqueren_chuangkou.SetActive(false);
					youxi.querenzhong = false;
					UnityRuntimeServices.Invoke(youxi.uigongneng.kaishichuangkou.GetComponent("kaishichuangkou_jiaoben"), "xianshi_jilu_jinengtubiao", new object[]{}, typeof(MonoBehaviour));
				}
				else if (anniu_mingzi == "shanchuquxiao_anniu")
				{
					youxi.uigongneng.shanchuqueren_chuangkou.SetActive(false);
					youxi.querenzhong = false;
				}
				else if (anniu_mingzi == "jinruqueren_anniu")
				{
					// This branch does not hide jinruqueren_chuangkou itself, because the
					// jinru_saoleijiemian command runs qingchu_ui, which hides both confirmation
					// windows.
					youxi.kaiqixinyouxi(youxi.xuanzhong_jilu);
					youxi.uigongneng.zhixing("jinru_saoleijiemian");
					youxi.querenzhong = false;
				}
				else if (anniu_mingzi == "quxiao_anniu")
				{
					// Cancel hides only the enter window; the start window behind it stays up.
					youxi.uigongneng.jinruqueren_chuangkou.SetActive(false);
					youxi.querenzhong = false;
				}
			}
			
		}
		
	}
	
	public virtual void Update()
	{
		shubiao_zhixing();
	}
	
	
	/// <summary>
	/// The texture path is "ui_wenzi/" + yuyanid + "/shanchucundangN_tishi" with N as the slot,
	/// e.g. yuyanid 2 and slot 3 give "ui_wenzi/2/shanchucundang3_tishi"; a slot outside 1 to 3
	/// leaves the old texture.
	/// </summary>
	public virtual void xianshi_shanchucundangtishi()
	{
		if (youxi.xuanzhong_jilu == 1)
		{
			(shanchucundang_tishi.GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoqutietu(RuntimeServices.op_Addition(RuntimeServices.op_Addition("ui_wenzi/", youxi.yuyanid), "/shanchucundang1_tishi"));
		}
		else if (youxi.xuanzhong_jilu == 2)
		{
			(shanchucundang_tishi.GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoqutietu(RuntimeServices.op_Addition(RuntimeServices.op_Addition("ui_wenzi/", youxi.yuyanid), "/shanchucundang2_tishi"));
		}
		else if (youxi.xuanzhong_jilu == 3)
		{
			(shanchucundang_tishi.GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoqutietu(RuntimeServices.op_Addition(RuntimeServices.op_Addition("ui_wenzi/", youxi.yuyanid), "/shanchucundang3_tishi"));
		}
		
	}
	
	
	/// <summary>
	/// Shows "Lv." plus that slot's ceng value, then picks the hint texture: the _xiaohaotishi
	/// variant when jilu.xiaohao_jineng_id is above 0, else the _tishi variant.
	/// </summary>
	public virtual void xianshi_jinrucundangtishi()
	{
		if (youxi.xuanzhong_jilu == 1)
		{
			(jinru_lv.GetComponent(typeof(TextMesh)) as TextMesh).text = RuntimeServices.op_Addition("Lv.", youxi.jilu.jilu1_ceng);
			// The skill id comes from jilu for all three slots, not per slot.
			if (youxi.jilu.xiaohao_jineng_id > 0)
			{
				(xiaohao_jinengtubiao.GetComponent(typeof(MeshRenderer)) as MeshRenderer).enabled = true;
				// Id 1 loads "xingyu"; any other positive id loads "jinengtubiao_zheng/" + (id +
				// 10000), e.g. id 7 gives "jinengtubiao_zheng/10007".
				if (youxi.jilu.xiaohao_jineng_id == 1)
				{
					(xiaohao_jinengtubiao.GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoqutietu("xingyu");
				}
				else
				{
					(xiaohao_jinengtubiao.GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoqutietu(RuntimeServices.op_Addition("jinengtubiao_zheng/", youxi.jilu.xiaohao_jineng_id + 10000));
				}
				(jinrucundang_tishi.GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoqutietu(RuntimeServices.op_Addition(RuntimeServices.op_Addition("ui_wenzi/", youxi.yuyanid), "/jinrucundang1_xiaohaotishi"));
			}
			else
			{
				(xiaohao_jinengtubiao.GetComponent(typeof(MeshRenderer)) as MeshRenderer).enabled = false;
				(jinrucundang_tishi.GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoqutietu(RuntimeServices.op_Addition(RuntimeServices.op_Addition("ui_wenzi/", youxi.yuyanid), "/jinrucundang1_tishi"));
			}
		}
		else if (youxi.xuanzhong_jilu == 2)
		{
			(jinru_lv.GetComponent(typeof(TextMesh)) as TextMesh).text = RuntimeServices.op_Addition("Lv.", youxi.jilu.jilu2_ceng);
			if (youxi.jilu.xiaohao_jineng_id > 0)
			{
				(xiaohao_jinengtubiao.GetComponent(typeof(MeshRenderer)) as MeshRenderer).enabled = true;
				if (youxi.jilu.xiaohao_jineng_id == 1)
				{
					(xiaohao_jinengtubiao.GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoqutietu("xingyu");
				}
				else
				{
					(xiaohao_jinengtubiao.GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoqutietu(RuntimeServices.op_Addition("jinengtubiao_zheng/", youxi.jilu.xiaohao_jineng_id + 10000));
				}
				(jinrucundang_tishi.GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoqutietu(RuntimeServices.op_Addition(RuntimeServices.op_Addition("ui_wenzi/", youxi.yuyanid), "/jinrucundang2_xiaohaotishi"));
			}
			else
			{
				(xiaohao_jinengtubiao.GetComponent(typeof(MeshRenderer)) as MeshRenderer).enabled = false;
				(jinrucundang_tishi.GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoqutietu(RuntimeServices.op_Addition(RuntimeServices.op_Addition("ui_wenzi/", youxi.yuyanid), "/jinrucundang2_tishi"));
			}
		}
		else if (youxi.xuanzhong_jilu == 3)
		{
			(jinru_lv.GetComponent(typeof(TextMesh)) as TextMesh).text = RuntimeServices.op_Addition("Lv.", youxi.jilu.jilu3_ceng);
			if (youxi.jilu.xiaohao_jineng_id > 0)
			{
				(xiaohao_jinengtubiao.GetComponent(typeof(MeshRenderer)) as MeshRenderer).enabled = true;
				if (youxi.jilu.xiaohao_jineng_id == 1)
				{
					(xiaohao_jinengtubiao.GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoqutietu("xingyu");
				}
				else
				{
					(xiaohao_jinengtubiao.GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoqutietu(RuntimeServices.op_Addition("jinengtubiao_zheng/", youxi.jilu.xiaohao_jineng_id + 10000));
				}
				(jinrucundang_tishi.GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoqutietu(RuntimeServices.op_Addition(RuntimeServices.op_Addition("ui_wenzi/", youxi.yuyanid), "/jinrucundang3_xiaohaotishi"));
			}
			else
			{
				(xiaohao_jinengtubiao.GetComponent(typeof(MeshRenderer)) as MeshRenderer).enabled = false;
				(jinrucundang_tishi.GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoqutietu(RuntimeServices.op_Addition(RuntimeServices.op_Addition("ui_wenzi/", youxi.yuyanid), "/jinrucundang3_tishi"));
			}
		}
		
	}
	
	public virtual void Main()
	{
		youxi = GameObject.Find("youxi").GetComponent("youxi_jiaoben") as youxi_jiaoben;
		uigongneng = GameObject.Find("UI").GetComponent("uigongneng_jiaoben") as uigongneng_jiaoben;
		// Clicks are detected only through this child camera, so buttons must be visible to it.
		cam = (transform.FindChild("queren_xiangji")).GetComponent(typeof(Camera)) as Camera;
		shanchucundang_tishi = (uigongneng.transform.FindChild("shanchuqueren_chuangkou/shanchucundang_tishi")).gameObject;
		jinru_lv = (uigongneng.transform.FindChild("jinruqueren_chuangkou/jinru_lv")).gameObject;
		jinrucundang_tishi = (uigongneng.transform.FindChild("jinruqueren_chuangkou/jinrucundang_tishi")).gameObject;
		xiaohao_jinengtubiao = (uigongneng.transform.FindChild("jinruqueren_chuangkou/xiaohao_jinengtubiao")).gameObject;
	}
}
