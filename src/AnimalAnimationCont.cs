using UnityEngine;
using ControlFreak2;

public class AnimalAnimationCont : MonoBehaviour {

	// Animation
	public Animation Animal;

	// Call every Scene load Start
	void Start() {
		// Animation
		Animal ["Walk"].speed = 4f;
	}

	// Update is call once per frame
	void Update() {
		// Any nonzero forward or back input counts as moving; only an exact zero locks the body in
		// place.
		if(CF2Input.GetAxis ("Vertical") != 0f){
			Animal.CrossFade ("Walk");

			// Freeze off  
			transform.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;
		}else{
			// Idle freezes every position and rotation axis so the standing animal cannot drift or
			// tip.
			Animal.CrossFade ("Idle");

			// Freeze On
			transform.GetComponent<Rigidbody> ().constraints = 
				RigidbodyConstraints.FreezePositionX |
					RigidbodyConstraints.FreezePositionY |
					RigidbodyConstraints.FreezePositionZ |
					RigidbodyConstraints.FreezeRotationZ |
					RigidbodyConstraints.FreezeRotationX |
					RigidbodyConstraints.FreezeRotationY;
		}
	}
}
