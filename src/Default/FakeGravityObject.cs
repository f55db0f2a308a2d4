/*
 * Each physics step, forces the attached Rigidbody's vertical velocity to point downward.
 */
using UnityEngine;

namespace Default
{
	[RequireComponent(typeof(Rigidbody))]
	public class FakeGravityObject : MonoBehaviour
	{
		public float FallSpeed;

		Rigidbody rigidbody;

		private void Awake()
		{
			rigidbody = GetComponent<Rigidbody>();
		}

		private void FixedUpdate()
		{
			var velocity = rigidbody.velocity;
			// The sign is forced downward and the size scaled each step, so FallSpeed 2 turns 3
			// into -6.
			velocity.y = Mathf.Abs (velocity.y) * -FallSpeed;
			rigidbody.velocity = velocity;
		}
	}
}
