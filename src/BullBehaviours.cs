/*
 * Every frame it crossfades to the run clip, which plays once at 1.4x speed, and after five
 * seconds it stops updating.
 */
using UnityEngine;

public class BullBehaviours : MonoBehaviour {
	public AnimationClip runAnimation;
	
	void Start()	{
		animation[runAnimation.name].wrapMode =  WrapMode.Once;
		animation[runAnimation.name].speed = 1.4f;
		animation.Stop();
		
		Invoke("setOfAnimation",5f);
	} 
	
	void Update()	{
		animation.CrossFade(runAnimation.name);
	}
	
	void setOfAnimation() {
		enabled = false;		
	}
}
