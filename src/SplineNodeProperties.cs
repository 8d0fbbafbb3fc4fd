/*
 * Holds a node's Name and a BreakTime that the Inspector limits to the range 0 to 5.
 */
using System;
using UnityEngine;

public class SplineNodeProperties : MonoBehaviour {
    [Range(0, 5)]
    public float BreakTime;
    public string Name;
}
