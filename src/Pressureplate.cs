/*
 * Turns trigger contact into a pressed state, mirrored into the Animator's isPressed parameter,
 * and raises matching UnityEvents on enter, stay and exit.
 */
using UnityEngine;
using UnityEngine.Events;

public class Pressureplate : MonoBehaviour 
{
	public bool isPressed { get; private set; }

	public UnityEvent OnPressurePlateEnter;
	public UnityEvent OnPressurePlateExit;
	public UnityEvent OnPressurePlateStay;

	Animator animator;

	void Awake()
	{
		animator = GetComponent<Animator> ();
	}

	protected virtual void OnTriggerEnter(Collider collider)
	{
		OnPressurePlateEnter.Invoke ();
		animator.SetBool ("isPressed", true);
		isPressed = true;
	}

	protected virtual void OnTriggerStay(Collider collider)
	{
		OnPressurePlateStay .Invoke ();
		animator.SetBool ("isPressed", true);
		isPressed = true;
	}

	protected virtual void OnTriggerExit(Collider collider)
	{
		// Exit clears the flag even if another collider is still inside; that collider's next stay
		// callback sets it again.
		OnPressurePlateExit.Invoke ();
		animator.SetBool ("isPressed", false);
		isPressed = false;
	}
}
