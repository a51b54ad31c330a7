/*
 * Unity component whose per-frame update and Main both do nothing.
 */
using UnityEngine;

[System.Serializable]
public class forceaddition : MonoBehaviour
{
	
	public void Update()
	{
		
	}
	
	public void Main()
	{
		
	}
}
