/*
 * Drives two behaviours through SendMessage as Unity would: args[0] sets the rigidbody's starting
 * vertical velocity, args[1] the fall speed, and each later argument names an OnTrigger message
 * for the pressure plate.
 */
using Default;
using UnityEngine;
using static System.Console;

var rigidbody = new Rigidbody ();
rigidbody.velocity.y = float.Parse (args[0]);
var fakeGravityObject = new FakeGravityObject { FallSpeed = float.Parse (args[1]), components = [rigidbody] };
fakeGravityObject.SendMessage ("Awake");
fakeGravityObject.SendMessage ("FixedUpdate");
WriteLine ("velocity.y " + rigidbody.velocity.y);

var pressureplate = new Pressureplate { components = [new Animator ()] };
pressureplate.SendMessage ("Awake");
pressureplate.OnPressurePlateEnter.AddListener (() => WriteLine ("OnPressurePlateEnter"));
pressureplate.OnPressurePlateStay.AddListener (() => WriteLine ("OnPressurePlateStay"));
pressureplate.OnPressurePlateExit.AddListener (() => WriteLine ("OnPressurePlateExit"));
// With exactly two arguments this loop sends nothing; an argument such as Enter sends
// OnTriggerEnter.
foreach (var message in args[2..])
{
	pressureplate.SendMessage ("OnTrigger" + message, new Collider ());
	WriteLine ("isPressed " + pressureplate.isPressed);
}
