using UnityEngine;
[System.Serializable]
public class jiqirenxuanzhuan_jiaoben : MonoBehaviour {
	public float jiaodu;
	public virtual void Update () {
	jiaodu += 1;
	if (!(jiaodu <= 360))
	{
		jiaodu = 0;
	}
	float angle = jiaodu;
	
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
