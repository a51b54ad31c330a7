/*
 * Declares the state movingflipper and spawnball keep between calls; callers set the public
 * fields.
 */
using UnityEngine;

public partial class movingflipper
{
	public Transform target;
	public Vector3 rotCenter;
	Quaternion startingRot;
	bool isMoving, isUp, isKeyDown;
	int degreecounter, forceNumber;
}

public partial class spawnball
{
	public GameObject ball;
	bool runOnce;
}
