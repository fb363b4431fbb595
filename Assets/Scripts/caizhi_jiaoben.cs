/*
 * Loads a texture and a material under the same Resources name, setting that texture as the
 * material's main texture before returning it.
 */
using UnityEngine;
//材质球：按贴图名字取出贴图和材质
[System.Serializable]
public class caizhi_jiaoben : MonoBehaviour
{
	public int lei;//贴图用的材质,1叠加(粒子),2透明
	public Texture xuanqutietu(string tietumingzi){
		return (Texture)Resources.Load(tietumingzi , typeof(Texture));
	}
	public Material xuanqucaizhiqiu(string tietumingzi){
		Material caizhi=(Material)Resources.Load(tietumingzi , typeof(Material));
		caizhi.mainTexture=xuanqutietu(tietumingzi);
		return caizhi;
	}
}
