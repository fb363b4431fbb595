/*
 * Hides fangjian once its x distance to youxi.p1 exceeds 5000. While hidden, it rechecks only when
 * cd counts down to zero, showing fangjian again within 5000.
 */
using UnityEngine;

[System.Serializable]
public class juliyincang_jiaoben : MonoBehaviour
{
	public youxi_jiaoben youxi;
	public Transform fangjian;
	public bool cunzai;
	//隐藏和显示菜单操作时间
	public int cd;
	
	public virtual void Update(){
		if(this.cunzai == true){
			//超出正常范围则隐藏
			if(Mathf.Abs(this.transform.position.x - youxi.p1.transform.position.x) > 5000){
				fangjian.gameObject.SetActive (false);
				this.cunzai = false;
			}
		}else{
			this.cd = this.cd - 1;
			if(this.cd <= 0){
				// The wait scales with distance beyond 2000: at 8000 with sudu 10 it is 6000/30 =
				// 200 frames. Under 2000 it is negative, so the next frame rechecks; a sudu of 0
				// makes the conversion throw.
				this.cd = System.Convert.ToInt32((Mathf.Abs(this.transform.position.x - youxi.p1.transform.position.x) - 2000) / (youxi.p1shuxing.sudu * 3));
				//回到正常范围则显示
				if(Mathf.Abs(this.transform.position.x - youxi.p1.transform.position.x) < 5000){
					fangjian.gameObject.SetActive (true);
					this.cunzai = true;
				}
			}
		}
	}
	
	public virtual void xianshifangjian(){
		fangjian.gameObject.SetActive (true);
		this.cunzai = true;
	}
	
	public virtual void Main(){
		youxi = ((youxi_jiaoben)(GameObject.Find("youxi").GetComponent("youxi_jiaoben")));
		cunzai = true;
		cd = 0;
		
		}
		}
