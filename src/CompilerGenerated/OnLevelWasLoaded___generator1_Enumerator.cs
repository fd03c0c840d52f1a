/*
 * Runs a timed spawn sequence for CreateGnomeTest after a level load. Only level 3 goes on: it
 * picks a random starting prefab, then three times waits five seconds and instantiates one of
 * newObject1 to newObject4 at the component's own position and rotation, stepping to the next
 * prefab in a cycle after each spawn. Any other level ends the run at the first MoveNext.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	internal class OnLevelWasLoaded___generator1_Enumerator : Boo.Lang.AbstractGeneratorEnumerator, IEnumerator
	{
		/// <summary>
		/// Index of the next prefab to spawn, kept in a field because it has to survive between
		/// MoveNext calls across each wait.
		/// </summary>
		protected int ___create33;
		protected int ___level34;
		protected CreateGnomeTest ___self_35;

		public OnLevelWasLoaded___generator1_Enumerator(int level, CreateGnomeTest self_)
		{
			this.___level34 = level;
			this.___self_35 = self_;
		}

		public override bool MoveNext()
		{
			bool result = false;
			switch (this._state)
			{
				default:
					{
						if (this.___level34 != 3)
						{
							this.Yield(4, null);
						}
						else
						{
							// Random.Range with integer bounds excludes the upper bound, so the
							// start is 1, 2, 3 or 4.
							this.___create33 = UnityEngine.Random.Range(1, 5);
							result = this.Yield(1, new UnityEngine.WaitForSeconds(5f));
						}
						break;
					}
				case 1:
					{
						if (this.___create33 == 1)
						{
							UnityEngine.Object.Instantiate(this.___self_35.newObject1, this.___self_35.transform.position, this.___self_35.transform.rotation);
						}
						if (this.___create33 == 2)
						{
							UnityEngine.Object.Instantiate(this.___self_35.newObject2, this.___self_35.transform.position, this.___self_35.transform.rotation);
						}
						if (this.___create33 == 3)
						{
							UnityEngine.Object.Instantiate(this.___self_35.newObject3, this.___self_35.transform.position, this.___self_35.transform.rotation);
						}
						if (this.___create33 == 4)
						{
							UnityEngine.Object.Instantiate(this.___self_35.newObject4, this.___self_35.transform.position, this.___self_35.transform.rotation);
						}
						// Advances cyclically, so 1 becomes 2, 3 becomes 4 and 4 wraps to 1; for
						// example a start of 3 spawns newObject3, then newObject4, then
						// newObject1.
						this.___create33 = this.___create33 % 4 + 1;
						result = this.Yield(2, new UnityEngine.WaitForSeconds(5f));
						break;
					}
				case 2:
					{
						if (this.___create33 == 1)
						{
							UnityEngine.Object.Instantiate(this.___self_35.newObject1, this.___self_35.transform.position, this.___self_35.transform.rotation);
						}
						if (this.___create33 == 2)
						{
							UnityEngine.Object.Instantiate(this.___self_35.newObject2, this.___self_35.transform.position, this.___self_35.transform.rotation);
						}
						if (this.___create33 == 3)
						{
							UnityEngine.Object.Instantiate(this.___self_35.newObject3, this.___self_35.transform.position, this.___self_35.transform.rotation);
						}
						if (this.___create33 == 4)
						{
							UnityEngine.Object.Instantiate(this.___self_35.newObject4, this.___self_35.transform.position, this.___self_35.transform.rotation);
						}
						this.___create33 = this.___create33 % 4 + 1;
						result = this.Yield(3, new UnityEngine.WaitForSeconds(5f));
						break;
					}
				case 3:
					{
						if (this.___create33 == 1)
						{
							UnityEngine.Object.Instantiate(this.___self_35.newObject1, this.___self_35.transform.position, this.___self_35.transform.rotation);
						}
						if (this.___create33 == 2)
						{
							UnityEngine.Object.Instantiate(this.___self_35.newObject2, this.___self_35.transform.position, this.___self_35.transform.rotation);
						}
						if (this.___create33 == 3)
						{
							UnityEngine.Object.Instantiate(this.___self_35.newObject3, this.___self_35.transform.position, this.___self_35.transform.rotation);
						}
						if (this.___create33 == 4)
						{
							UnityEngine.Object.Instantiate(this.___self_35.newObject4, this.___self_35.transform.position, this.___self_35.transform.rotation);
						}
						this.___create33++;
						// The third spawn is done; moving to state 4 with result still false
						// finishes the run.
						this.Yield(4, null);
						break;
					}
				case 4:
					{
						break;
					}
			}
			return result;
		}
	}
}
