/*
 * Moves the object diagonally every frame, 0.03 in y and 0.01 in x, with direcao giving the sign.
 * Past ±22 on an axis, part or all of that step is taken back. A 2D trigger contact reverses
 * direcao and mirrors the rotation, but Update restores the starting rotation every frame.
 */
using System;
using UnityEngine;

[Serializable]
public partial class Colidi : MonoBehaviour
{
	/// <summary>
	/// Sign of movement: 1 or -1, flipped on each trigger contact.
	/// </summary>
	public int direcao;

	private Quaternion _initialRotation;

	public Colidi()
	{
		direcao = 1;
	}

	public virtual void Start()
	{
		// Captured once so Update can reapply it every frame.
		_initialRotation = ((Component)this).transform.rotation;
	}

	public virtual void Update()
	{
		((Component)this).transform.position = new Vector3(((Component)this).transform.position.x, ((Component)this).transform.position.y + 0.03f * direcao, ((Component)this).transform.position.z);
		((Component)this).transform.position = new Vector3(((Component)this).transform.position.x + 0.01f * direcao, ((Component)this).transform.position.y, ((Component)this).transform.position.z);
		// Example: at y 22.01 with direcao 1, the step adds 0.03 and this subtracts 0.03, so y
		// holds.
		if (((Component)this).transform.position.y > 22)
		{
			((Component)this).transform.position = new Vector3(((Component)this).transform.position.x, ((Component)this).transform.position.y + 0.03f * direcao * -1, ((Component)this).transform.position.z);
		}
		// Only 0.02 is taken back here: with direcao -1, y moves -0.03 then +0.02, net -0.01.
		if (((Component)this).transform.position.y < -22)
		{
			((Component)this).transform.position = new Vector3(((Component)this).transform.position.x, ((Component)this).transform.position.y + 0.02f * direcao * -1, ((Component)this).transform.position.z);
		}
		if (((Component)this).transform.position.x > 22)
		{
			((Component)this).transform.position = new Vector3(((Component)this).transform.position.x + 0.03f * direcao * -1, ((Component)this).transform.position.y, ((Component)this).transform.position.z);
		}
		if (((Component)this).transform.position.x < -22)
		{
			((Component)this).transform.position = new Vector3(((Component)this).transform.position.x + 0.02f * direcao * -1, ((Component)this).transform.position.y, ((Component)this).transform.position.z);
		}
		((Component)this).transform.rotation = _initialRotation;
	}

	public virtual void OnTriggerEnter2D(Collider2D other)
	{
		direcao *= -1;
		((Component)this).transform.rotation = new Quaternion(((Component)this).transform.rotation.x * -1, ((Component)this).transform.rotation.y, ((Component)this).transform.rotation.z, ((Component)this).transform.rotation.w);
	}

	public virtual void Main()
	{
	}
}
