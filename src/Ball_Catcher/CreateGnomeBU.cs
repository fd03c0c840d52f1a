/*
 * Spawns copies of twelve prefabs in turn at this object's position and rotation, once every 15
 * seconds, until seven have been made. Main schedules CreateGnome. Each call instantiates the
 * prefab whose slot number equals create, counts it in gnomecount and then advances create around
 * a 1 to 12 cycle. The cycle lets the sequence wrap back to the first prefab after the twelfth.
 */
using System;
using UnityEngine;

[Serializable]
public class CreateGnomeBU : MonoBehaviour
{
	public Transform newObject1;

	public Transform newObject2;

	public Transform newObject3;

	public Transform newObject4;

	public Transform newObject5;

	public Transform newObject6;

	public Transform newObject7;

	public Transform newObject8;

	public Transform newObject9;

	public Transform newObject10;

	public Transform newObject11;

	public Transform newObject12;

	public int gnomecount = 0;

	/// <summary>
	/// Integer Random.Range excludes 12, so the start is 0 to 11; a start of 0 matches no slot, and
	/// the first call spawns nothing.
	/// </summary>
	public int create = UnityEngine.Random.Range(0, 12);

	public void CreateGnome()
	{
		// Caps this spawner at seven objects; once reached, every call returns before create
		// moves.
		if (gnomecount >= 7)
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
		if (create == 5)
		{
			Instantiate(newObject5, transform.position, transform.rotation);
			gnomecount = checked(gnomecount + 1);
		}
		if (create == 6)
		{
			Instantiate(newObject6, transform.position, transform.rotation);
			gnomecount = checked(gnomecount + 1);
		}
		if (create == 7)
		{
			Instantiate(newObject7, transform.position, transform.rotation);
			gnomecount = checked(gnomecount + 1);
		}
		if (create == 8)
		{
			Instantiate(newObject8, transform.position, transform.rotation);
			gnomecount = checked(gnomecount + 1);
		}
		if (create == 9)
		{
			Instantiate(newObject9, transform.position, transform.rotation);
			gnomecount = checked(gnomecount + 1);
		}
		if (create == 10)
		{
			Instantiate(newObject10, transform.position, transform.rotation);
			gnomecount = checked(gnomecount + 1);
		}
		if (create == 11)
		{
			Instantiate(newObject11, transform.position, transform.rotation);
			gnomecount = checked(gnomecount + 1);
		}
		if (create == 12)
		{
			Instantiate(newObject12, transform.position, transform.rotation);
			gnomecount = checked(gnomecount + 1);
		}
		// Wraps create through 1 to 12: 12 % 12 + 1 gives 1, 5 % 12 + 1 gives 6, and a starting 0
		// becomes 1.
		create = checked(create % 12 + 1);
	}

	public void Main()
	{
		// The first attempt comes after 1 second, then one every 15 seconds, with the method
		// resolved by its string name.
		InvokeRepeating("CreateGnome", 1f, 15f);
	}
}
