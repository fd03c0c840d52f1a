/*
 * Spawns up to two prefab copies at this object's position and rotation. CreateGnome runs every 3
 * seconds after Main schedules it. Each call spawns the prefab whose slot matches create, then
 * moves create up by one.
 */
using System;
using UnityEngine;

[Serializable]
public class CreateGnome1 : MonoBehaviour
{
	public Transform newObject1;

	public Transform newObject2;

	public Transform newObject3;

	public Transform newObject4;

	public int gnomecount = 0;

	/// <summary>
	/// Random.Range over ints never returns 4 here, so the first pick is slot 1, 2 or 3.
	/// </summary>
	public int create = UnityEngine.Random.Range(1, 4);

	public void CreateGnome()
	{
		if (gnomecount >= 2)
		{
			return;
		}
		if (create == 1)
		{
			Instantiate(newObject1, transform.position, transform.rotation);
			gnomecount = checked(gnomecount + 1);
		}
		if (create == 2)
		{
			Instantiate(newObject2, transform.position, transform.rotation);
			gnomecount = checked(gnomecount + 1);
		}
		if (create == 3)
		{
			Instantiate(newObject3, transform.position, transform.rotation);
			gnomecount = checked(gnomecount + 1);
		}
		if (create == 4)
		{
			Instantiate(newObject4, transform.position, transform.rotation);
			gnomecount = checked(gnomecount + 1);
		}
		create = checked(create + 1);
	}

	public void Main()
	{
		// The method is looked up by name; its first call comes after 1 second and then every 3
		// seconds.
		InvokeRepeating("CreateGnome", 1f, 3f);
	}
}
