/*
 * On each enable, picks one of six clips at random and plays it at 0.8 speed.
 */
using UnityEngine;

public class GameOverPlayerAnimation : MonoBehaviour {

	public Animation MyAnimation;
	public AnimationClip Anim_1,Anim_2,Anim_3,Anim_4,Anim_5,Anim_6;
	// Use this for initialization
	void Start () {
		
	}
	void OnEnable()
	{
		// Integer Random.Range excludes 7, so cases 1 to 6 cover every result.
		switch(Random.Range(1,7))
		{
		case 1:MyAnimation.clip = Anim_1;
			// The speed is set on the state found by clip name in this GameObject's own Animation
			// component.
			animation[Anim_1.name].speed = 0.8f;
			MyAnimation.Play();
			break;
		case 2:MyAnimation.clip = Anim_2;
			animation[Anim_2.name].speed = 0.8f;
			MyAnimation.Play();
			break;
		case 3:MyAnimation.clip = Anim_3;
			animation[Anim_3.name].speed = 0.8f;
			MyAnimation.Play();
			break;
		case 4:MyAnimation.clip = Anim_4;
			animation[Anim_4.name].speed = 0.8f;
			MyAnimation.Play();
			break;
		case 5:MyAnimation.clip = Anim_5;
			animation[Anim_5.name].speed = 0.8f;
			MyAnimation.Play();
			break;
		case 6:MyAnimation.clip = Anim_6;
			animation[Anim_6.name].speed = 0.8f;
			MyAnimation.Play();
			break;
		}
	}
}
