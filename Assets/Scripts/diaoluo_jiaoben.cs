/*
 * A drop object: chushihua moves it to (X,Y), keeping its z, and shows it with the material named
 * by the drop number; xiaoshi hides it and parks it at a fixed storage position. cunzai tells
 * whether it is out, and Main must run first to find the material loader.
 */
using System;
using UnityEngine;

[System.Serializable]
public class diaoluo_jiaoben : MonoBehaviour
{
    public caizhi_jiaoben caizhiqiu;

    public bool cunzai;

    //在(X,Y)放出编号为bianhao的掉落物
    public virtual void chushihua(object X, object Y, object bianhao)
    {
        cunzai = true;
        // Convert.ToSingle throws on an X or Y it cannot convert.
        transform.position = new Vector3(System.Convert.ToSingle(X), System.Convert.ToSingle(Y), transform.position.z);
        ((MeshRenderer)GetComponent(typeof(MeshRenderer))).material = caizhiqiu.xuanqucaizhiqiu(System.String.Empty + bianhao);
        ((MeshRenderer)GetComponent(typeof(MeshRenderer))).enabled = true;
    }
    //收回到掉落物的存放位置
    public virtual void xiaoshi()
    {
        cunzai = false;
        ((MeshRenderer)GetComponent(typeof(MeshRenderer))).enabled = false;
        transform.position = new Vector3(11110, 111110, 0);
    }
    public virtual void Main()
    {

        caizhiqiu = ((caizhi_jiaoben)(GameObject.Find("caizhi_diaoluo").GetComponent("caizhi_jiaoben")));

        cunzai = false;
    }
}
