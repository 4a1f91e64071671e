/*
 * Follows the player each frame: same x, five units lower in y, depth unchanged.
 */
using System;
using UnityEngine;

[Serializable]
public partial class CameraPrisionersGame : MonoBehaviour
{
	public GameObject player;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		((Component)this).transform.position = new Vector3(((Component)this).transform.position.x, player.transform.position.y - 5f, ((Component)this).transform.position.z);
		((Component)this).transform.position = new Vector3(player.transform.position.x, ((Component)this).transform.position.y, ((Component)this).transform.position.z);
	}

	public virtual void Main()
	{
	}
}
