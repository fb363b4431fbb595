using UnityEngine;
[System.Serializable]
public class jiqirenxuanzhuan_jiaoben : MonoBehaviour {
	public float bianliang;
	public virtual void Update () {
	bianliang += 1;
	if (!(bianliang <= 360))
	{
		bianliang = 0;
	}
	float angle = bianliang;
	
	{
		var targetObject = this.gameObject;
		UnityEngine.Vector3 rotation;
		{
			rotation = targetObject.transform.eulerAngles;
			{
				float newZ;
				newZ = angle;
				rotation.z = newZ;
			}
			targetObject.transform.eulerAngles = rotation;
		}
	}
}
public virtual void Main () {
}
}
