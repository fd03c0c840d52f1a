using System;
using UnityEngine;
using System.Runtime.CompilerServices;
[Serializable]
public partial class GnomeCatcherOne : UnityEngine.MonoBehaviour 
{
	new public int time;
	new public float gforce;
	new public bool spin;
	new public int timeinc;
	new public AudioClip SoundClip1;
	new public AudioClip SoundClip2;
	new public AudioClip SoundClip3;
	new public AudioClip SoundClip4;
	new public int AudioIndex;
	new public GameObject other;
	
	public GnomeCatcherOne() 
	{
		GnomeCatcherOne _ = this;
		_.___initializer();
	}
	
	public virtual void FixedUpdate() 
	{
		time = checked(time + 1);
		if (time == checked(601 * timeinc)) 
		{
			time = 0;
		}
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(spin, true)) 
		{
			transform.Rotate((int) 0, -60 * Time.deltaTime, (int) 0);
		}
		if (!(transform.position.y < 10.0F)) 
		{
			rigidbody.AddForce((int) 0, (int) -1, (int) 0);
		}
		if (!(time > checked(25 * timeinc))) 
		{
			rigidbody.AddForce(gforce, (int) 0, (int) 0);
		}
		if (checked(!(time < 100 * timeinc) && !(time > 125 * timeinc))) 
		{
			rigidbody.AddForce(gforce * -1, (int) 0, (int) 0);
		}
		if (checked(!(time < 200 * timeinc) && !(time > 225 * timeinc))) 
		{
			rigidbody.AddForce((int) 0, gforce * -1, (int) 0);
		}
		if (checked(!(time < 300 * timeinc) && !(time > 325 * timeinc))) 
		{
			rigidbody.AddForce((int) 0, gforce, (int) 0);
		}
		if (checked(!(time < 400 * timeinc) && !(time > 425 * timeinc))) 
		{
			rigidbody.AddForce((int) 0, (int) 0, gforce * -1);
		}
		if (checked(!(time < 500 * timeinc) && !(time > 525 * timeinc))) 
		{
			rigidbody.AddForce((int) 0, (int) 0, gforce);
		}
	}
	
	public virtual CompilerGenerated.OnCollisionEnter___generator8 OnCollisionEnter(object @object) 
	{
		return new CompilerGenerated.OnCollisionEnter___generator8(@object, this);
	}
	
	public virtual CompilerGenerated.SpinOff___generator9 SpinOff() 
	{
		return new CompilerGenerated.SpinOff___generator9(this);
	}
	
	public virtual void OnTriggerEnter(object @object) 
	{
		GameObject count1 = GameObject.Find("/GnomeCount");
		GameObject count2 = GameObject.Find("/GnomeCount1");
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Boo.Lang.Runtime.RuntimeServices.GetProperty(Boo.Lang.Runtime.RuntimeServices.GetProperty(@object, "transform"), "name"), "CatchCube")) 
		{
			print("Caught a Gnome!");
			other.audio.Play();
			UnityEngine.Object.Destroy(gameObject);
			Boo.Lang.Runtime.RuntimeServices.SetProperty(count1.GetComponent(typeof(GnomeCount)), "gnome", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.GetProperty(count1.GetComponent(typeof(GnomeCount)), "gnome"), 1));
			Boo.Lang.Runtime.RuntimeServices.SetProperty(count2.GetComponent(typeof(GnomeCount1)), "gnome", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.GetProperty(count2.GetComponent(typeof(GnomeCount1)), "gnome"), 1));
		}
	}
	
	public void Main() 
	{}
	
	internal void ___initializer() 
	{
		time = 1;
		gforce = 3.0F;
		spin = false;
		timeinc = 2;
		AudioIndex = UnityEngine.Random.Range(1, 4);
	}
}
[Serializable]
public partial class GnomeCatcherTwo : UnityEngine.MonoBehaviour 
{
	new public int time;
	new public float gforce;
	new public bool spin;
	new public int timeinc;
	new public AudioClip SoundClip1;
	new public AudioClip SoundClip2;
	new public AudioClip SoundClip3;
	new public AudioClip SoundClip4;
	new public int AudioIndex;
	new public GameObject other;
	
	public GnomeCatcherTwo() 
	{
		GnomeCatcherTwo _ = this;
		_.___initializer();
	}
	
	public virtual void FixedUpdate() 
	{
		time = checked(time + 1);
		if (time == checked(601 * timeinc)) 
		{
			time = 0;
		}
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(spin, true)) 
		{
			transform.Rotate((int) 0, -60 * Time.deltaTime, (int) 0);
		}
		if (!(transform.position.y < 10.0F)) 
		{
			rigidbody.AddForce((int) 0, (int) -1, (int) 0);
		}
		if (!(time > checked(25 * timeinc))) 
		{
			rigidbody.AddForce(gforce, (int) 0, (int) 0);
		}
		if (checked(!(time < 100 * timeinc) && !(time > 125 * timeinc))) 
		{
			rigidbody.AddForce((int) 0, gforce, (int) 0);
		}
		if (checked(!(time < 200 * timeinc) && !(time > 225 * timeinc))) 
		{
			rigidbody.AddForce((int) 0, (int) 0, gforce);
		}
		if (checked(!(time < 300 * timeinc) && !(time > 325 * timeinc))) 
		{
			rigidbody.AddForce((int) 0, gforce * -1, (int) 0);
		}
		if (checked(!(time < 400 * timeinc) && !(time > 425 * timeinc))) 
		{
			rigidbody.AddForce((int) 0, (int) 0, gforce * -1);
		}
		if (checked(!(time < 500 * timeinc) && !(time > 525 * timeinc))) 
		{
			rigidbody.AddForce(gforce * -1, (int) 0, (int) 0);
		}
	}
	
	public virtual CompilerGenerated.OnCollisionEnter___generator10 OnCollisionEnter(object @object) 
	{
		return new CompilerGenerated.OnCollisionEnter___generator10(@object, this);
	}
	
	public virtual CompilerGenerated.SpinOff___generator11 SpinOff() 
	{
		return new CompilerGenerated.SpinOff___generator11(this);
	}
	
	public virtual void OnTriggerEnter(object @object) 
	{
		GameObject count1 = GameObject.Find("/GnomeCount");
		GameObject count2 = GameObject.Find("/GnomeCount1");
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Boo.Lang.Runtime.RuntimeServices.GetProperty(Boo.Lang.Runtime.RuntimeServices.GetProperty(@object, "transform"), "name"), "CatchCube")) 
		{
			print("Caught a Gnome!");
			other.audio.Play();
			UnityEngine.Object.Destroy(gameObject);
			Boo.Lang.Runtime.RuntimeServices.SetProperty(count1.GetComponent(typeof(GnomeCount)), "gnome", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.GetProperty(count1.GetComponent(typeof(GnomeCount)), "gnome"), 1));
			Boo.Lang.Runtime.RuntimeServices.SetProperty(count2.GetComponent(typeof(GnomeCount1)), "gnome", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.GetProperty(count2.GetComponent(typeof(GnomeCount1)), "gnome"), 1));
		}
	}
	
	public void Main() 
	{}
	
	internal void ___initializer() 
	{
		time = 1;
		gforce = 3.0F;
		spin = false;
		timeinc = 2;
		AudioIndex = UnityEngine.Random.Range(1, 4);
	}
}
[Serializable]
public partial class GnomeCatcherThree : UnityEngine.MonoBehaviour 
{
	new public int time;
	new public float gforce;
	new public bool spin;
	new public int timeinc;
	new public AudioClip SoundClip1;
	new public AudioClip SoundClip2;
	new public AudioClip SoundClip3;
	new public AudioClip SoundClip4;
	new public int AudioIndex;
	new public GameObject other;
	
	public GnomeCatcherThree() 
	{
		GnomeCatcherThree _ = this;
		_.___initializer();
	}
	
	public virtual void FixedUpdate() 
	{
		time = checked(time + 1);
		if (time == checked(601 * timeinc)) 
		{
			time = 0;
		}
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(spin, true)) 
		{
			transform.Rotate((int) 0, -80 * Time.deltaTime, (int) 0);
		}
		if (!(transform.position.y < 10.0F)) 
		{
			rigidbody.AddForce((int) 0, (int) -1, (int) 0);
		}
		if (!(time > checked(25 * timeinc))) 
		{
			rigidbody.AddForce(gforce * -1, (int) 0, (int) 0);
		}
		if (checked(!(time < 100 * timeinc) && !(time > 125 * timeinc))) 
		{
			rigidbody.AddForce((int) 0, gforce, (int) 0);
		}
		if (checked(!(time < 200 * timeinc) && !(time > 225 * timeinc))) 
		{
			rigidbody.AddForce((int) 0, (int) 0, gforce);
		}
		if (checked(!(time < 300 * timeinc) && !(time > 325 * timeinc))) 
		{
			rigidbody.AddForce(gforce, (int) 0, (int) 0);
		}
		if (checked(!(time < 400 * timeinc) && !(time > 425 * timeinc))) 
		{
			rigidbody.AddForce((int) 0, (int) 0, gforce * -1);
		}
		if (checked(!(time < 500 * timeinc) && !(time > 525 * timeinc))) 
		{
			rigidbody.AddForce((int) 0, gforce * -1, (int) 0);
		}
	}
	
	public virtual CompilerGenerated.OnCollisionEnter___generator12 OnCollisionEnter(object @object) 
	{
		return new CompilerGenerated.OnCollisionEnter___generator12(@object, this);
	}
	
	public virtual CompilerGenerated.SpinOff___generator13 SpinOff() 
	{
		return new CompilerGenerated.SpinOff___generator13(this);
	}
	
	public virtual void OnTriggerEnter(object @object) 
	{
		GameObject count1 = GameObject.Find("/GnomeCount");
		GameObject count2 = GameObject.Find("/GnomeCount1");
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Boo.Lang.Runtime.RuntimeServices.GetProperty(Boo.Lang.Runtime.RuntimeServices.GetProperty(@object, "transform"), "name"), "CatchCube")) 
		{
			print("Caught a Gnome!");
			other.audio.Play();
			UnityEngine.Object.Destroy(gameObject);
			Boo.Lang.Runtime.RuntimeServices.SetProperty(count1.GetComponent(typeof(GnomeCount)), "gnome", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.GetProperty(count1.GetComponent(typeof(GnomeCount)), "gnome"), 1));
			Boo.Lang.Runtime.RuntimeServices.SetProperty(count2.GetComponent(typeof(GnomeCount1)), "gnome", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.GetProperty(count2.GetComponent(typeof(GnomeCount1)), "gnome"), 1));
		}
	}
	
	public void Main() 
	{}
	
	internal void ___initializer() 
	{
		time = 1;
		gforce = 3.0F;
		spin = false;
		timeinc = 2;
		AudioIndex = UnityEngine.Random.Range(1, 4);
	}
}
[Serializable]
public partial class GnomeCatcherFour : UnityEngine.MonoBehaviour 
{
	new public int time;
	new public float gforce;
	new public bool spin;
	new public int timeinc;
	new public AudioClip SoundClip1;
	new public AudioClip SoundClip2;
	new public AudioClip SoundClip3;
	new public AudioClip SoundClip4;
	new public int AudioIndex;
	new public GameObject other;
	
	public GnomeCatcherFour() 
	{
		GnomeCatcherFour _ = this;
		_.___initializer();
	}
	
	public virtual void FixedUpdate() 
	{
		time = checked(time + 1);
		if (time == checked(601 * timeinc)) 
		{
			time = 0;
		}
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(spin, true)) 
		{
			transform.Rotate((int) 0, 70 * Time.deltaTime, (int) 0);
		}
		if (!(transform.position.y < 10.0F)) 
		{
			rigidbody.AddForce((int) 0, (int) -1, (int) 0);
		}
		if (!(time > checked(25 * timeinc))) 
		{
			rigidbody.AddForce(gforce, (int) 0, (int) 0);
		}
		if (checked(!(time < 100 * timeinc) && !(time > 125 * timeinc))) 
		{
			rigidbody.AddForce((int) 0, gforce * -1, (int) 0);
		}
		if (checked(!(time < 200 * timeinc) && !(time > 225 * timeinc))) 
		{
			rigidbody.AddForce((int) 0, (int) 0, gforce * -1);
		}
		if (checked(!(time < 300 * timeinc) && !(time > 325 * timeinc))) 
		{
			rigidbody.AddForce((int) 0, (int) 0, gforce);
		}
		if (checked(!(time < 400 * timeinc) && !(time > 425 * timeinc))) 
		{
			rigidbody.AddForce((int) 0, gforce, (int) 0);
		}
		if (checked(!(time < 500 * timeinc) && !(time > 525 * timeinc))) 
		{
			rigidbody.AddForce(gforce * -1, (int) 0, (int) 0);
		}
	}
	
	public virtual CompilerGenerated.OnCollisionEnter___generator14 OnCollisionEnter(object @object) 
	{
		return new CompilerGenerated.OnCollisionEnter___generator14(@object, this);
	}
	
	public virtual CompilerGenerated.SpinOff___generator15 SpinOff() 
	{
		return new CompilerGenerated.SpinOff___generator15(this);
	}
	
	public virtual void OnTriggerEnter(object @object) 
	{
		GameObject count1 = GameObject.Find("/GnomeCount");
		GameObject count2 = GameObject.Find("/GnomeCount1");
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Boo.Lang.Runtime.RuntimeServices.GetProperty(Boo.Lang.Runtime.RuntimeServices.GetProperty(@object, "transform"), "name"), "CatchCube")) 
		{
			print("Caught a Gnome!");
			other.audio.Play();
			UnityEngine.Object.Destroy(gameObject);
			Boo.Lang.Runtime.RuntimeServices.SetProperty(count1.GetComponent(typeof(GnomeCount)), "gnome", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.GetProperty(count1.GetComponent(typeof(GnomeCount)), "gnome"), 1));
			Boo.Lang.Runtime.RuntimeServices.SetProperty(count2.GetComponent(typeof(GnomeCount1)), "gnome", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.GetProperty(count2.GetComponent(typeof(GnomeCount1)), "gnome"), 1));
		}
	}
	
	public void Main() 
	{}
	
	internal void ___initializer() 
	{
		time = 1;
		gforce = 3.0F;
		spin = false;
		timeinc = 2;
		AudioIndex = UnityEngine.Random.Range(1, 4);
	}
}
[Serializable]
public partial class MouseLookJava : UnityEngine.MonoBehaviour 
{
	new public Axes Axis;
	new public float sensitivityX;
	new public float sensitivityY;
	new public float minimumX;
	new public float maximumX;
	new public float minimumY;
	new public float maximumY;
	new public float rotationX;
	new public float rotationY;
	
	public MouseLookJava() 
	{
		MouseLookJava _ = this;
		_.___initializer();
	}
	
	public virtual void Update() 
	{
		if (Axis == Axes.MouseXandY) 
		{
			rotationX += UnityEngine.Input.GetAxis("Mouse X") * sensitivityX;
			rotationY += UnityEngine.Input.GetAxis("Mouse Y") * sensitivityY;
			Invoke("Adjust360andClamp", 0);
			transform.localRotation = UnityEngine.Quaternion.AxisAngle(UnityEngine.Vector3.up, 0.0174532924F * rotationX);
			transform.localRotation = transform.localRotation * UnityEngine.Quaternion.AxisAngle(UnityEngine.Vector3.left, 0.0174532924F * rotationY);
		}
		if (Axis == Axes.MouseX) 
		{
			rotationX += UnityEngine.Input.GetAxis("Mouse X") * sensitivityX;
			Invoke("Adjust360andClamp", 0);
			transform.localRotation = UnityEngine.Quaternion.AxisAngle(UnityEngine.Vector3.up, 0.0174532924F * rotationX);
		}
		if (Axis == Axes.MouseY) 
		{
			rotationY += UnityEngine.Input.GetAxis("Mouse Y") * sensitivityY;
			Invoke("Adjust360andClamp", 0);
			transform.localRotation = UnityEngine.Quaternion.AxisAngle(UnityEngine.Vector3.left, 0.0174532924F * rotationY);
		}
	}
	
	public virtual void Adjust360andClamp() 
	{
		if (rotationX < -360) 
		{
			rotationX += 360;
		}
		if (rotationX > 360) 
		{
			rotationX -= 360;
		}
		if (rotationY < -360) 
		{
			rotationY += 360;
		}
		if (rotationY > 360) 
		{
			rotationY -= 360;
		}
		rotationX = UnityEngine.Mathf.Clamp(rotationX, minimumX, maximumX);
		rotationY = UnityEngine.Mathf.Clamp(rotationY, minimumY, maximumY);
	}
	
	public virtual void Start() 
	{
		if ((bool)rigidbody) 
		{
			rigidbody.freezeRotation = true;
		}
	}
	
	public void Main() 
	{}
	
	internal void ___initializer() 
	{
		Axis = Axes.MouseXandY;
		sensitivityX = 15.0F;
		sensitivityY = 15.0F;
		minimumX = 360.0F * -1;
		maximumX = 360.0F;
		minimumY = 60.0F * -1;
		maximumY = 60.0F;
		rotationX = 0.0F;
		rotationY = 0.0F;
	}
}
[Serializable]
public partial class AcornPickup : UnityEngine.MonoBehaviour 
{
	new public GameObject other;
	new public int timecount;
	
	public AcornPickup() 
	{
		AcornPickup _ = this;
		_.___initializer();
	}
	
	public virtual void Update() 
	{
		timecount = checked(timecount + 1);
	}
	
	public virtual void OnTriggerEnter(object @object) 
	{
		GameObject myobject = GameObject.Find("/Player/cameraBox/Main Camera/AcornThrow");
		if (timecount > 10 && Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Boo.Lang.Runtime.RuntimeServices.GetProperty(Boo.Lang.Runtime.RuntimeServices.GetProperty(@object, "transform"), "name"), "Player")) 
		{
			print("Got Acorn!");
			other.audio.Play();
			UnityEngine.Object.Destroy(gameObject);
			Boo.Lang.Runtime.RuntimeServices.SetProperty(myobject.GetComponent(typeof(acornthrow)), "aCount", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.GetProperty(myobject.GetComponent(typeof(acornthrow)), "aCount"), 1));
		}
	}
	
	public void Main() 
	{}
	
	internal void ___initializer() 
	{
		timecount = 0;
	}
}
[Serializable]
public partial class acornthrow : UnityEngine.MonoBehaviour 
{
	new public Rigidbody acorn;
	new public int speed;
	new public int aCount;
	
	public acornthrow() 
	{
		acornthrow _ = this;
		_.___initializer();
	}
	
	public virtual void Update() 
	{
		if (aCount > 0 && UnityEngine.Input.GetButtonDown("Fire1")) 
		{
			Rigidbody shot = (Rigidbody) Instantiate(acorn, transform.position, UnityEngine.Random.rotation);
			shot.velocity = transform.TransformDirection(new Vector3((int) 0, (int) 0, speed));
			UnityEngine.Physics.IgnoreCollision(shot.collider, transform.root.collider);
			audio.Play();
			aCount = checked(aCount - 1);
		}
	}
	
	public void Main() 
	{}
	
	internal void ___initializer() 
	{
		speed = 20;
		aCount = 12;
	}
}
[Serializable]
public partial class enablecamera : UnityEngine.MonoBehaviour 
{
	new public bool gameon;
	
	public enablecamera() 
	{
		enablecamera _ = this;
		_.___initializer();
	}
	
	public virtual void Start() 
	{
		Boo.Lang.Runtime.RuntimeServices.SetProperty(GetComponent(typeof(MouseLookJava)), "enabled", false);
	}
	
	public virtual void Update() 
	{
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(gameon, true)) 
		{
			Boo.Lang.Runtime.RuntimeServices.SetProperty(GetComponent(typeof(MouseLookJava)), "enabled", true);
		}
	}
	
	public void Main() 
	{}
	
	internal void ___initializer() 
	{
		gameon = false;
	}
}
[Serializable]
public partial class fadetoblack : UnityEngine.MonoBehaviour 
{
	new public bool fadein;
	new public float fadeDuration;
	new public float initialDelay;
	private float timeLeft;
	
	public fadetoblack() 
	{
		fadetoblack _ = this;
		_.___initializer();
	}
	
	public virtual void Awake() 
	{
		timeLeft = fadeDuration;
	}
	
	public virtual void Update() 
	{
		if (initialDelay > 0) 
		{
			initialDelay -= Time.deltaTime;
		}
		else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(fadein, true)) 
		{
			fade(true);
		}
		else 
		{
			fade(false);
		}
	}
	
	public virtual void fade(bool direction) 
	{
		object temp = null;
		if (direction) 
		{
			if (Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_LessThan", Boo.Lang.Runtime.RuntimeServices.GetProperty(Boo.Lang.Runtime.RuntimeServices.GetProperty(guiElement, "color"), "a"), 0.5F))) 
			{
				timeLeft -= Time.deltaTime;
				temp = timeLeft / fadeDuration;
				{
					object _ = Boo.Lang.Runtime.RuntimeServices.GetProperty(guiElement, "color");
					Boo.Lang.Runtime.RuntimeServices.SetProperty(_, "a", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 0.5F, Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", temp, 2)));
					UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(guiElement, "color", _) });
				}
			}
			else 
			{
				timeLeft = fadeDuration;
			}
		}
		else if (Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_GreaterThan", Boo.Lang.Runtime.RuntimeServices.GetProperty(Boo.Lang.Runtime.RuntimeServices.GetProperty(guiElement, "color"), "a"), 0))) 
		{
			timeLeft -= Time.deltaTime;
			temp = timeLeft / fadeDuration;
			{
				object _ = Boo.Lang.Runtime.RuntimeServices.GetProperty(guiElement, "color");
				Boo.Lang.Runtime.RuntimeServices.SetProperty(_, "a", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", temp, 2));
				UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(guiElement, "color", _) });
			}
		}
		else 
		{
			timeLeft = fadeDuration;
		}
	}
	
	public void Main() 
	{}
	
	internal void ___initializer() 
	{
		timeLeft = 0.5F;
		fadein = false;
		fadeDuration = 0.5F;
		initialDelay = 5;
	}
}
[Serializable]
public partial class hittree : UnityEngine.MonoBehaviour 
{
	new public GameObject other;
	
	public virtual void OnCollisionEnter(Collision collision) 
	{
		if (collision.relativeVelocity.magnitude > 4) 
		{
			other.audio.Play();
		}
	}
	
	public void Main() 
	{}
}
[Serializable]
public partial class learnmore : UnityEngine.MonoBehaviour 
{
	new public Texture2D someTexture;
	new public Texture2D someTexture1;
	
	public virtual void OnMouseOver() 
	{
		Boo.Lang.Runtime.RuntimeServices.SetProperty(guiElement, "texture", someTexture);
	}
	
	public virtual void OnMouseExit() 
	{
		Boo.Lang.Runtime.RuntimeServices.SetProperty(guiElement, "texture", someTexture1);
	}
	
	public virtual void OnMouseDown() 
	{
		Application.OpenURL("http://www.studio.example/");
	}
	
	public void Main() 
	{}
}
[Serializable]
public partial class loadscene1 : UnityEngine.MonoBehaviour 
{
	new public Transform other;
	new public GameObject blackscreen;
	new public GameObject LandeLix;
	new public bool gotolevel;
	new public bool loadlevel;
	
	public loadscene1() 
	{
		loadscene1 _ = this;
		_.___initializer();
	}
	
	public virtual CompilerGenerated.Start___generator16 Start() 
	{
		return new CompilerGenerated.Start___generator16(this);
	}
	
	public virtual void OnMouseDown() 
	{
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(gotolevel, false)) 
		{
			LandeLix.active = false;
			Boo.Lang.Runtime.RuntimeServices.SetProperty(blackscreen.GetComponent(typeof(fadetoblack)), "fadein", false);
			gotolevel = true;
			Screen.showCursor = true;
		}
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(loadlevel, true)) 
		{
			other.active = true;
			Application.LoadLevel("Scene1");
		}
	}
	
	public virtual void Update() 
	{
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(gotolevel, true)) 
		{
			loadlevel = true;
		}
	}
	
	public void Main() 
	{}
	
	internal void ___initializer() 
	{
		gotolevel = false;
		loadlevel = false;
	}
}
[Serializable]
public partial class lookAt : UnityEngine.MonoBehaviour 
{
	new public Transform target;
	
	public virtual void Update() 
	{
		transform.LookAt(target);
	}
	
	public void Main() 
	{}
}
[Serializable]
public partial class lookLeftRight : UnityEngine.MonoBehaviour 
{
	public virtual void Update() 
	{
		transform.Rotate(new Vector3((int) 0, Input.GetAxis("LookSide"), (int) 0) * 20 * Time.deltaTime);
	}
	
	public void Main() 
	{}
}
[Serializable]
public partial class lookSide : UnityEngine.MonoBehaviour 
{
	public virtual void Update() 
	{
		float amt = 200 * Input.GetAxis("LookSide") * Time.deltaTime;
		transform.Rotate((int) 0, amt, (int) 0);
	}
	
	public void Main() 
	{}
}
[Serializable]
public partial class lookUpDown : UnityEngine.MonoBehaviour 
{
	public virtual void Update() 
	{
		transform.Rotate(new Vector3(Input.GetAxis("LookUp"), (int) 0, (int) 0) * 20 * Time.deltaTime);
	}
	
	public void Main() 
	{}
}
[Serializable]
public partial class playagain : UnityEngine.MonoBehaviour 
{
	new public Texture2D someTexture;
	new public Texture2D someTexture1;
	
	public virtual void Start() 
	{
		Screen.lockCursor = false;
	}
	
	public virtual void OnMouseOver() 
	{
		Boo.Lang.Runtime.RuntimeServices.SetProperty(guiElement, "texture", someTexture);
	}
	
	public virtual void OnMouseExit() 
	{
		Boo.Lang.Runtime.RuntimeServices.SetProperty(guiElement, "texture", someTexture1);
	}
	
	public virtual void OnMouseDown() 
	{
		Application.LoadLevel("SplashScreen");
	}
	
	public void Main() 
	{}
}
[Serializable]
public partial class PlayAnimationAt10 : UnityEngine.MonoBehaviour 
{
	new public int anitime;
	
	public PlayAnimationAt10() 
	{
		PlayAnimationAt10 _ = this;
		_.___initializer();
	}
	
	public virtual void Update() 
	{
		anitime = checked(anitime + 1);
		if (anitime == 10) 
		{
			animation.Play();
		}
	}
	
	public void Main() 
	{}
	
	internal void ___initializer() 
	{
		anitime = 1;
	}
}
[Serializable]
public partial class PlayAnimationAt14 : UnityEngine.MonoBehaviour 
{
	new public int anitime;
	
	public PlayAnimationAt14() 
	{
		PlayAnimationAt14 _ = this;
		_.___initializer();
	}
	
	public virtual void Update() 
	{
		anitime = checked(anitime + 1);
		if (anitime == 14) 
		{
			animation.Play();
		}
	}
	
	public void Main() 
	{}
	
	internal void ___initializer() 
	{
		anitime = 1;
	}
}
[Serializable]
public partial class playanimation : UnityEngine.MonoBehaviour 
{
	new public int anitime;
	
	public playanimation() 
	{
		playanimation _ = this;
		_.___initializer();
	}
	
	public virtual void Update() 
	{
		anitime = checked(anitime + 1);
		if (anitime == 7) 
		{
			animation.Play();
		}
	}
	
	public void Main() 
	{}
	
	internal void ___initializer() 
	{
		anitime = 1;
	}
}
