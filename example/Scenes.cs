// The build list, made in code as the engine's scenes would hold it: scene 0 the level-select menu
// (or the debug level picker), scenes 1 to 50 one level each, all of the game's own components.
// Art and sounds are blank placeholders, named.
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Scenes {
	/// <summary>
	/// Clear first, so a second call replaces the list rather than adding to it. Play installs the
	/// menu list before every test, and the picker test installs again; without the clear, index 0
	/// would stay the menu and the list would grow to 102 entries.
	/// </summary>
	public static void Install(bool picker) {
		SceneManager.buildList.Clear();
		SceneManager.buildList.Add(picker ? Picker : Menu);
		// Indexes 1 to 50 all build the same layout from Level, so the levels differ only by their
		// index.
		for (int i = 1; i <= 50; i++) SceneManager.buildList.Add(Level);
	}

	public static void Menu() {
		new GameObject("Menu").AddComponent<menu>().Banner = Prefab("Banner", "Banner").transform;
	}

	public static void Picker() {
		new GameObject("LevelPicker").AddComponent<_SameLevel>();
	}

	// Ground along x with its top at y 0; the player starts at x 0 facing right, the wall and,
	// beyond it, the enemy and the lava lie to the left, the pickups, the damage block, the
	// moving platform (both overhead) and the level's end to the right.
	public static void Level() {
		GameObject camera = Thing("Main Camera", new Vector3(10f, 5f, -10f), "MainCamera");
		// Orthographic size is the half-height, so a camera at y 5 sees y -5 to 15.
		camera.AddComponent<Camera>().orthographicSize = 10f;
		camera.AddComponent<AudioSource>();
		Box("Ground", new Vector3(5f, -1f, 0f), new Vector3(80f, 2f, 4f));
		Box("Wall", new Vector3(-5f, 2f, 0f), new Vector3(2f, 4f, 4f));
		// Covers x -25 to -19 and rises 0.5 above the floor.
		Box("Lava", new Vector3(-22f, 0.25f, 0f), new Vector3(6f, 0.5f, 4f)).AddComponent<I_Lava_I>();

		Transform banner = Prefab("Banner", "Banner").transform;
		// Covers x 29 to 31; tests start the player at 27 or 28.6 to reach its left face.
		_EndOfMap end = Box("End", new Vector3(30f, 2f, 0f), new Vector3(2f, 4f, 4f), "Caster").AddComponent<_EndOfMap>();
		end._Banerrr = banner;
		end._End = new AudioClip("EndSound");
		end.MenuNam = 0;

		GameObject right = Thing("R_", Vector3.zero), left = Thing("L_", Vector3.zero);
		// A 90 degree turn about y takes forward (0, 0, 1) to (1, 0, 0), so R_ faces +x and L_
		// faces -x; the player starts with R_'s rotation.
		right.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
		left.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
		// Size 1 by 2 centred at y 1, so it stands on the floor with its top at y 2.
		GameObject player = Box("Player", new Vector3(0f, 1f, 0f), new Vector3(1f, 2f, 1f), "Player");
		player.transform.rotation = right.transform.rotation;
		player.AddComponent<Rigidbody>().mass = 1.5f;
		player.AddComponent<SpriteRenderer>();
		_ChangeGroung probe = player.AddComponent<_ChangeGroung>();
		probe._Me = player;
		probe._dist = 0.55f;
		Controller controller = player.AddComponent<Controller>();
		controller._Speed = 10f;
		controller._MaxTimer_Jump = 0.06f;
		controller._MoveForvard = right;
		controller.R_ = right;
		controller.L_ = left;
		controller._anim = player.AddComponent<Animator>();
		interfaceGame hud = player.AddComponent<interfaceGame>();
		hud._DeadAudio = new AudioClip("DeadSound");
		hud.Dead_Elipsoid = Effect("DeathEffect");
		hud.Dead_Body = Prefab("DeadBody", "Untagged").transform;
		hud.MenuNam = 0;
		// Placed 1.5 ahead of the player at its height and turned the same way; the parent setter
		// keeps this world pose, so from then on the point rides along with the player.
		GameObject firePoint = Thing("FirePoint", new Vector3(1.5f, 1f, 0f));
		firePoint.transform.rotation = player.transform.rotation;
		firePoint.transform.parent = player.transform;
		_Fire fire = player.AddComponent<_Fire>();
		fire._Bullet_Inst = firePoint;
		fire._Bullet = Bullet();

		// Its two points lie at x -15 and -9, beyond the wall, which spans -6 to -4.
		Enemy enemy = Box("Enemy", new Vector3(-12f, 1f, 0f), new Vector3(1f, 2f, 1f), "Bot").AddComponent<Enemy>();
		enemy._FirstPoint = Thing("EnemyPointA", new Vector3(-15f, 1f, 0f));
		enemy._TwoPoint = Thing("EnemyPointB", new Vector3(-9f, 1f, 0f));
		enemy._Speed = 3f;

		// Triggers, so Physics.Step never pushes the player out of them.
		_TakedSamObj health = Box("HealthPickup", new Vector3(4f, 1f, 0f), new Vector3(1f, 1f, 1f), "_Taked", true).AddComponent<_TakedSamObj>();
		health._Healght = true;
		health._ElipsHealght = Effect("HealthEffect");
		_TakedSamObj point = Box("PointPickup", new Vector3(6f, 1f, 0f), new Vector3(1f, 1f, 1f), "_Taked", true).AddComponent<_TakedSamObj>();
		point._Point = true;
		point._ElipsPoint = Effect("PointEffect");

		// Spans y 5.5 to 6.5, above the player's head at y 2.
		GameObject block = Box("DamageBlock", new Vector3(10f, 6f, 0f), new Vector3(2f, 1f, 2f));
		_DamageZone zone = block.AddComponent<_DamageZone>();
		zone._Me = block;
		zone._ElipsDestr = Effect("BlockEffect");

		// The moving object and its block are separate, unparented objects that both start at x
		// 14; _PlatformRot is the moving object itself.
		_PlatformMove platform = Thing("Platform", new Vector3(14f, 8f, 0f)).AddComponent<_PlatformMove>();
		platform._PlatformRot = platform.gameObject;
		platform._PlatformBlock = Box("PlatformBlock", new Vector3(14f, 8f, 0f), new Vector3(4f, 1f, 2f));
		platform._OnePoint = Thing("PlatformPointA", new Vector3(14f, 8f, 0f));
		platform._TwoPoint = Thing("PlatformPointB", new Vector3(22f, 8f, 0f));
		platform._Speed = 2f;

		// The on-screen controls, in front of the camera.
		Transform controls = Thing("Controls", new Vector3(10f, 5f, -5f), "PlayerControl").transform;
		foreach ((string name, float x) in new[] { ("Left", -5f), ("Right", -1f), ("Fire", 21f), ("Jump", 25f) }) {
			// Each button is placed in world space first and then parented, and the parent setter
			// keeps that world position, so these x values are world x, not offsets from Controls.
			Box(name, new Vector3(x, -2f, -5f), new Vector3(3f, 3f, 1f)).transform.parent = controls;
		}
	}

	static Transform Bullet() {
		GameObject bullet = Prefab("Bullet", "Untagged");
		bullet.AddComponent<Collider>().size = new Vector3(0.5f, 0.5f, 0.5f);
		// Kinematic, so Physics.Step gives it no gravity and no push-out.
		bullet.AddComponent<Rigidbody>().isKinematic = true;
		_Bullet b = bullet.AddComponent<_Bullet>();
		b._Speed = 20f;
		b._TimeLife = 2f;
		// Points at the bullet itself; Instantiate remaps fields that point at the original, so
		// each clone's field points at that clone.
		b.Bullet_GameObj_Forward = bullet;
		b._ElipsDestr = Effect("BulletBurst");
		b._Elips_Me_Destoy = Effect("BulletSpark");
		return bullet.transform;
	}

	// An effect removes itself after half a second.
	static Transform Effect(string name) {
		GameObject effect = Prefab(name, "Untagged");
		effect.AddComponent<DestrOnTime>()._TimeDestr = 0.5f;
		return effect.transform;
	}

	static GameObject Prefab(string name, string tag) {
		GameObject o = Engine.Prefab(name);
		o.tag = tag;
		return o;
	}

	static GameObject Thing(string name, Vector3 position, string tag = "Untagged") {
		GameObject o = new GameObject(name) { tag = tag };
		o.transform.position = position;
		return o;
	}

	static GameObject Box(string name, Vector3 position, Vector3 size, string tag = "Untagged", bool trigger = false) {
		GameObject o = Thing(name, position, tag);
		Collider c = o.AddComponent<Collider>();
		c.size = size;
		c.isTrigger = trigger;
		return o;
	}
}
