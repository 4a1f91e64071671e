/*
 * Tests call each script's Start, Update and OnTriggerEnter2D directly, in the order a frame loop
 * would, using objects built with the stub GameObject, and then check the resulting position and
 * rotation.
 */
using UnityEngine;
using Xunit;

public class ScriptsTests
{
	[Fact]
	public void CameraFollowsPlayer()
	{
		GameObject player = new GameObject();
		player.transform.position = new Vector3(3, 8, 1);
		CameraPrisionersGame camera = new GameObject().AddComponent<CameraPrisionersGame>();
		camera.transform.position = new Vector3(0, 0, -10);
		camera.player = player;
		camera.Update();
		// The player's x of 3 is copied, but y ends at 3 rather than 8, and the camera keeps its
		// own z of -10.
		Assert.Equal(new Vector3(3, 3, -10), camera.transform.position);
	}

	[Fact]
	public void ColidiMovesAndKeepsItsStartRotation()
	{
		Colidi colidi = new GameObject().AddComponent<Colidi>();
		colidi.transform.rotation = new Quaternion(0.5f, 0, 0, 1);
		colidi.Start();
		// Rotation is changed after Start so the last assertion shows that Update restores the
		// rotation captured at Start.
		colidi.transform.rotation = new Quaternion(0, 1, 0, 0);
		colidi.Update();
		colidi.Update();
		colidi.Update();
		// Three updates give 0.03 and 0.09, so each Update moves 0.01 in x and 0.03 in y.
		Assert.Equal(0.03, colidi.transform.position.x, 4);
		Assert.Equal(0.09, colidi.transform.position.y, 4);
		Assert.Equal(new Quaternion(0.5f, 0, 0, 1), colidi.transform.rotation);
	}

	[Fact]
	public void ColidiTurnsBackOnTrigger()
	{
		Colidi colidi = new GameObject().AddComponent<Colidi>();
		colidi.transform.rotation = new Quaternion(0.5f, 0, 0, 1);
		colidi.Start();
		// Reflection pins the parameter type, since a null argument alone would accept any
		// reference type.
		Assert.Equal(typeof(Collider2D), typeof(Colidi).GetMethod("OnTriggerEnter2D").GetParameters()[0].ParameterType);
		colidi.OnTriggerEnter2D(null);
		Assert.Equal(-1, colidi.direcao);
		Assert.Equal(new Quaternion(-0.5f, 0, 0, 1), colidi.transform.rotation);
		colidi.Update();
		Assert.Equal(-0.01, colidi.transform.position.x, 4);
		Assert.Equal(-0.03, colidi.transform.position.y, 4);
	}

	[Fact]
	public void ColidiIsPushedBackPastTheEdges()
	{
		Colidi colidi = new GameObject().AddComponent<Colidi>();
		colidi.transform.position = new Vector3(23, 23, 0);
		colidi.Update();
		// From 23 one Update moves x back by 0.02 and leaves y unchanged; from -23 it gives -23.01
		// and -22.99.
		Assert.Equal(22.98, colidi.transform.position.x, 4);
		Assert.Equal(23, colidi.transform.position.y, 4);
		colidi.transform.position = new Vector3(-23, -23, 0);
		colidi.Update();
		Assert.Equal(-23.01, colidi.transform.position.x, 4);
		Assert.Equal(-22.99, colidi.transform.position.y, 4);
	}
}
