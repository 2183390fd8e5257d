/*
 * Sends a sprite leftward from x 10, at a height near the camera, destroying it once x passes -12.
 * Start picks its size, speed and tint once, and each frame then moves it and checks the bound.
 */
using UnityEngine;

public class Award : MonoBehaviour {
	Vector3 vecMove;
	Color newColor;
	float newX;
	
	float speed = 2.0f;
	int scale = 5;

	// Use this for initialization
	void Start () {
		Respawn ();
	}
	
	// Update is called once per frame
	void Update () {
		Move ();
		CheckEnd ();
	}

	void Move(){
		// Scaling by deltaTime keeps the speed frame-rate independent: at speed 5 and a 0.02 s
		// frame, x drops by 0.1.
		newX = transform.position.x - (Time.deltaTime * speed);	
		
		vecMove = transform.position;
		vecMove.x = newX;
		transform.position = vecMove;
	}

	void CheckEnd(){
		if (transform.position.x < -12.0f) {
			Destroy(gameObject);
		}
	}

	void Respawn(){
		// Both bounds are equal, so x is always 10.
		float newX = Random.Range(10, 10);
		float newY = Random.Range(Camera.main.transform.position.y-3, Camera.main.transform.position.y+5);
		// The integer overload excludes the maximum, so scale is 1, 2 or 3, and a larger scale
		// gets a faster speed and a brighter tint.
		scale = Random.Range(1,4);
		if (scale == 1) {
			speed = 3;
			SpriteRenderer thisRenderer = GetComponent <SpriteRenderer>() ;
			if (thisRenderer)
			{
				thisRenderer.sortingOrder = -6;
				thisRenderer.color = new Color(0.9f, 0.9f, 0.9f, 1f);
			}
		} else if(scale == 2){
			speed = 5;
			SpriteRenderer thisRenderer = GetComponent <SpriteRenderer>() ;
			if (thisRenderer)
			{
				thisRenderer.sortingOrder = -6;
				thisRenderer.color = new Color(0.95f, 0.95f, 0.95f, 1f);
			}
		} else if (scale == 3){
			speed = 9;
			SpriteRenderer thisRenderer = GetComponent <SpriteRenderer>() ;
			if (thisRenderer)
			{
				thisRenderer.color = new Color(1f, 1f, 1f, 1f);
				thisRenderer.sortingOrder = -6;
			}
		}
		transform.localScale = new Vector3 (scale, scale, scale);
		
		vecMove = transform.position;
		vecMove.x = newX;
		vecMove.y = newY;
		transform.position = vecMove;
	}




}
