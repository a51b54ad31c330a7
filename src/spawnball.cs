/*
 * Launches the ball once, from one of two mirrored spots, on the first matching key or mouse
 * release.
 */
using UnityEngine;

[System.Serializable]
public partial class spawnball : MonoBehaviour
{
	public void Start (){
		runOnce = true;
	}
	
	// Update is called once per frame
	public void Update (){
		// Both branches clear runOnce, so later releases do nothing.
		if(runOnce){
			if(Input.GetKeyUp(KeyCode.RightControl) || Input.GetKeyUp(KeyCode.M) || Input.GetKeyUp(KeyCode.Mouse1)){
				runOnce = false;
				ball.rigidbody.position = new Vector3(-23.26345f, 4.15471f, 5);
				ball.rigidbody.velocity = new Vector3(20, 20, 0);
			}
			
			if(Input.GetKeyUp(KeyCode.LeftControl) || Input.GetKeyUp(KeyCode.N) || Input.GetKeyUp(KeyCode.Mouse2)){
				runOnce = false;
				// This mirrors the launch above: opposite x position and opposite horizontal
				// velocity.
				ball.rigidbody.position = new Vector3(19.26345f, 4.15471f, 5);
				ball.rigidbody.velocity = new Vector3(-20, 20, 0);
			}
		}
	}
	
	public void Main()
	{
		
	}
}
