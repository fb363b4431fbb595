/*
 * Spins this object about its z axis one degree per rendered frame, leaving x and y untouched.
 */
using UnityEngine;
[System.Serializable]
public class jiqirenxuanzhuan_jiaoben : MonoBehaviour {
	public float jiaodu;
	public virtual void Update () {
	jiaodu += 1;
	// The angle reaches 360, then resets to 0 once it passes 360.
	if (!(jiaodu <= 360))
	{
		jiaodu = 0;
	}
	UnityEngine.Vector3 rotation = transform.eulerAngles;
	rotation.z = jiaodu;
	transform.eulerAngles = rotation;
}
public virtual void Main () {
}
}
