/*
 * Holds arrays of transforms and objects; Main does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class paokou_jiaoben : MonoBehaviour {
    public Transform[] paokou;
    public GameObject[] lunzi;
    public virtual void Main() {
    }
}
