/*
 * Checks the pickup and removal scripts by firing OnTriggerEnter directly and then calling
 * Engine.Step. That step runs queued Start methods and removes objects whose deferred Destroy is
 * due, before each test asserts on Engine.scene and PlayerPrefs.
 */
using UnityEngine;
using Xunit;

// One class: the tests share the stand-in's static scene and clock, so they run one at a time.
public class JobTests
{
	static Collider Named(string name)
	{
		return new GameObject(name).AddComponent<Collider>();
	}

	/// <summary>
	/// Steps to a quarter second short of the expected time, where the object must remain, then one
	/// quarter more, where it must be gone; for 1.5 that is 1.25 then 0.25.
	/// </summary>
	static void GoneAfter(GameObject obj, float seconds)
	{
		Engine.Step(seconds - 0.25f);
		Assert.Contains(obj, Engine.scene);
		Engine.Step(0.25f);
		Assert.DoesNotContain(obj, Engine.scene);
	}

	static void OnlyBuggyRemoves<T>(System.Action<T, Collider> enter) where T : MonoBehaviour, new()
	{
		var mat = new GameObject("Mat").AddComponent<T>();
		enter(mat, Named("Rock"));
		// A zero step advances no time, so only removals already due now take effect.
		Engine.Step(0f);
		Assert.Contains(mat.gameObject, Engine.scene);
		enter(mat, Named("Buggy"));
		Engine.Step(0f);
		Assert.DoesNotContain(mat.gameObject, Engine.scene);
	}

	[Fact]
	public void FuelPickupStoresBonusVanishesAndSpawnsEffectAbove()
	{
		var fuel = new GameObject("Fuel").AddComponent<fuelBehavior>();
		fuel.transform.position = new Vector3(3, 0, 7);
		fuel.gm = new GameObject("FuelEffect");
		fuel.pickup = new AudioClip();
		fuel.OnTriggerEnter(Named("Buggy"));
		Engine.Step(0f);
		Assert.Equal(45, PlayerPrefs.GetInt("fuel_bonus"));
		Assert.DoesNotContain(fuel.gameObject, Engine.scene);
		// Instantiate names each copy after its original plus (Clone); the expected position is
		// the pickup's one unit higher, from (3, 0, 7) to (3, 1, 7).
		var effect = Engine.scene.Find(obj => obj.name == "FuelEffect(Clone)");
		Assert.Equal(new Vector3(3, 1, 7), effect.transform.position);
	}

	[Fact]
	public void TimePickupStoresBonusAndVanishes()
	{
		var time = new GameObject("Time").AddComponent<tmeBehavior>();
		time.gm = new GameObject("TimeEffect");
		time.pickup = new AudioClip();
		time.OnTriggerEnter(Named("Buggy"));
		Engine.Step(0f);
		Assert.Equal(25, PlayerPrefs.GetInt("time_bonus"));
		Assert.DoesNotContain(time.gameObject, Engine.scene);
	}

	[Fact]
	public void FuelMatVanishesOnlyForBuggy()
	{
		OnlyBuggyRemoves<FuelMatPickup>((mat, other) => mat.OnTriggerEnter(other));
	}

	[Fact]
	public void TimeMatVanishesOnlyForBuggy()
	{
		OnlyBuggyRemoves<tmeBehavior_mat>((mat, other) => mat.OnTriggerEnter(other));
	}

	[Fact]
	public void BonusEffectIsGoneAfterOneAndAHalfSeconds()
	{
		var effect = new GameObject("Effect");
		effect.AddComponent<destroyBonus>();
		GoneAfter(effect, 1.5f);
	}

	[Fact]
	public void TimedObjectHonoursItsDestroyTime()
	{
		var timed = new GameObject("Timed").AddComponent<destroyThisTimed>();
		timed.destroyTime = 2f;
		GoneAfter(timed.gameObject, 2f);
	}
}
