/*
 * Component with an empty Main and no state.
 */
using System;
using UnityEngine;

[Serializable]
public class liaoji_jiaoben : MonoBehaviour {
    public virtual void Main() {
    }
}
