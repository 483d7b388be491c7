/*
 * Switches the model's legacy Animation component between a talking clip and an idle clip; both
 * cross-fade with zero duration, so each change is immediate.
 */
using UnityEngine;

public class ModeButton : MonoBehaviour
{
    public GameObject actorModel;

    public int mode = 1;

    public string animationString = "Cat";

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}

    public void StartAnimation()
    {
        Animation anim = actorModel.GetComponent<Animation>();
        anim.CrossFade("Talk Cat", 0.0f);
    }

    public void StopAnimation()
    {
        Animation anim = actorModel.GetComponent<Animation>();
        anim.CrossFade("Idle Cat", 0.0f);
    }
}
