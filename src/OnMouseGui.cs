/*
 * Tints a clickable mesh grey and plays a click sound when the pointer enters it. Its original
 * colour comes back on exit, on left-button release and on visibility changes.
 */
using UnityEngine;

public class OnMouseGui : MonoBehaviour {
		private Color temp,pressColor;
		public AudioClip ClickSound;	
		public Transform AudioPlaceCam;
		// Use this for initialization
		void Start () {
		temp = renderer.material.color;
		pressColor = renderer.material.color;
		// Only RGB become 53/255 (about 0.21); alpha stays as it was.
		pressColor.r = 53f/255f;
		pressColor.g = 53f/255f;
		pressColor.b = 53f/255f;
		enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonUp (0)) {
			renderer.material.color = temp;
		}
	}
	void OnMouseEnter(){
		renderer.material.color = pressColor;	
		AudioSource.PlayClipAtPoint(ClickSound, AudioPlaceCam.position, 0.5f);
	}
	void OnMouseExit(){
		renderer.material.color = temp;
	}
	void OnBecameVisible(){
		enabled = true;
		renderer.material.color = temp;
	}
	void OnBecameInvisible(){
		renderer.material.color = temp;
		enabled = false;
	}
}
