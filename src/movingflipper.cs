/*
 * Swings the target around rotCenter by 5 degrees per frame: pressing Right Control swings it 30
 * degrees one way, and releasing swings it back. The flags and degreecounter carry the swing's
 * state between frames.
 */
using UnityEngine;

[System.Serializable]
public partial class movingflipper : MonoBehaviour
{
	bool collisionOnce = false;
	
	public void Start (){
		startingRot = target.rotation;
		isMoving = false;
		isUp = false;
		isKeyDown = true;
		degreecounter = 0;
		forceNumber = 5;
	}
	
	
	// Update is called once per frame
	public void Update (){
		
		if(Input.GetKeyDown(KeyCode.RightControl) && !isMoving && !isUp){
			isMoving = true;
			isKeyDown = true;
			print("KEYDOWN!");
		}
		// A release during the upward swing leaves it running to the top, then the return block
		// starts at once.
		if(Input.GetKeyUp(KeyCode.RightControl) && (isMoving || isUp)){
			isMoving = true;
			isKeyDown = false;
			print("KEYDOWN!");
		}
				
		if(isMoving && !isUp){
			degreecounter = degreecounter + 5;
			target.RotateAround(rotCenter, Vector3.up, -5);
			// Six steps of 5 from 0 reach exactly 30.
			if(degreecounter == 30){
				isUp = true;
				isMoving = false;
				degreecounter = 0;
			}
		}
		if(isUp && !isKeyDown){
			degreecounter = degreecounter + 5;
			target.RotateAround(rotCenter, Vector3.up, 5);
			if(degreecounter == 30){
				isUp = false;
				isMoving = false;
				degreecounter = 0;
			}
		}
	}
	
	public void OnCollisionStay( Collision collision ) {
		if (!this.collisionOnce) collisionOnce = true;
		print("COLLISION!");
	}
	
	public void Main()
	{
		
	}
}
