/*
 * Tests the front-end scripts (intro, title screens, menus, controls, credits, chapter title,
 * cutscenes, end of game, pause and movies) through the Scene harness. Each test builds the
 * objects a level would hold with Make, wakes them with Activate and steps time with Engine.Frame
 * or Engine.Run. Input comes from Input.Set, Engine.mouseOver and the Click and PressKey helpers.
 * The results are read back from Application.levelsAsked, GUI.drawn and which objects are active.
 * Private builders at the end assemble the player, clickable items, chapter title, kept language
 * object and test audio that the scripts look up by tag, name or field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class FrontEndTests : Scene
	{
		[Fact]
		public void IntroAsksForTheTitleSceneAfterFiveSeconds()
		{
			var intro = Make("Intro");
			intro.AddComponent<IntroScript>();
			Activate(intro);
			// 4.9 s, then 0.2 s more, pins the title request between 4.9 and 5.1 s after the intro
			// wakes.
			Engine.Run(4.9f);
			Assert.Empty(Application.levelsAsked);
			Engine.Run(0.2f);
			Assert.Equal("TitleScene", Application.levelsAsked[0]);
			Assert.Equal("TitleScene", Application.loadedLevelName);
		}

		/// <summary>
		/// Each row gives the flag to click, the language that flag must set, the menu button to
		/// click and the level that button must ask for. A null level marks the quit button, which
		/// asks for no level and calls quit instead.
		/// </summary>
		[Theory]
		[InlineData("_DATrigger", Language.Danish, "_StartTrigger", "CutScene_Backup")]
		[InlineData("_ENTrigger", Language.English, "_ControlTrigger", "ControlsScene")]
		[InlineData("_ENTrigger", Language.English, "_CreditsTrigger", "CreditsScene")]
		[InlineData("_DATrigger", Language.Danish, "_QuitTrigger", null)]
		public void TitleGoesFromLogoToFlagsToTheBlinkingMenuInTheChosenLanguage(string flag, Language chosen, string button, string level)
		{
			var language = Make("Language", "Language");
			var choice = language.AddComponent<ChoseLanguage>();
			choice.clickbutton = Sound();
			var cam = Make("Main Camera", "MainCamera");
			cam.AddComponent<Camera>();
			// A 1 s clip whose first half is a 187.5 Hz tone and whose second half is silent (see
			// Music).
			cam.AddComponent<AudioSource>().clip = Music(187.5f, 0f, 1f);
			var title = cam.AddComponent<TitleScript>();
			// Nothing later in the test enables TitleScript directly, so the blinking checked
			// after the flag click comes from what the clicks drive.
			title.enabled = false;
			var other = chosen == Language.Danish ? Language.English : Language.Danish;
			var logo = Make("Logo");
			var flags = Make("Flags");
			var menus = new Dictionary<Language, GameObject> { [Language.Danish] = Make("MenuDA"), [Language.English] = Make("MenuEN") };
			var blink = new Dictionary<Language, GameObject>();
			var buttons = new Dictionary<Language, GameObject>();
			foreach (var m in menus)
			{
				// Each menu's Blinking object gets Base as child 0 and Glow as child 1; the blink
				// check below reads them by those indices.
				blink[m.Key] = Make("Blinking", parent: m.Value.transform);
				Make("Base", parent: blink[m.Key].transform);
				Make("Glow", parent: blink[m.Key].transform);
				foreach (var b in new[] { "_StartTrigger", "_ControlTrigger", "_CreditsTrigger", "_QuitTrigger" })
				{
					// A menu button's parent and its Menu field are the same menu. Only the button
					// named by the row is kept for clicking.
					var item = Item(b, m.Value, logo, flags, m.Value);
					if (b == button) buttons[m.Key] = item;
				}
			}
			title.BlinkingObjectDA = new[] { blink[Language.Danish] };
			title.BlinkingObjectEN = new[] { blink[Language.English] };
			var logoRoot = Make("LogoRoot");
			// The logo item sits under its own root with no menu, so the test can check that the
			// root is gone after the click.
			var logoItem = Item("_LogoClickable", logoRoot, logo, flags, null);
			// The chosen flag opens the chosen menu and the other flag opens the other menu, so a
			// wrong choice would show up as the wrong menu being active.
			var flagItem = Item(flag, flags, logo, flags, menus[chosen]);
			Item(flag == "_DATrigger" ? "_ENTrigger" : "_DATrigger", flags, logo, flags, menus[other]);
			// Flags, menus and their items stay inactive; only the clicks below may show them.
			Activate(language, cam, logo, logoRoot, logoItem);
			Engine.Frame();

			// Hovering alone, with no click, must light the item's second light.
			Engine.mouseOver = logoItem.collider;
			Engine.Frame();
			Assert.True(logoItem.GetComponent<ClickableItem>().light2.active);
			Click(logoItem);
			Assert.True(flags.active && flagItem.active && !logo.active);
			// Unity's == reports a destroyed object as null, so this checks that the logo root was
			// removed.
			Assert.True(logoRoot == null);

			Click(flagItem);
			Assert.Equal(chosen, choice.Language);
			Assert.True(Playing(choice.clickbutton));
			Assert.True(menus[chosen].active && buttons[chosen].active && !flags.active);
			Assert.False(menus[other].active);
			var glow = new HashSet<bool>();
			// Over 120 frames Glow must be seen both on and off, giving two distinct values in the
			// set, while Base stays on in every frame.
			for (int i = 0; i < 120; i++) { Engine.Frame(); glow.Add(blink[chosen].transform.GetChild(1).gameObject.active); Assert.True(blink[chosen].transform.GetChild(0).gameObject.active); }
			Assert.Equal(2, glow.Count);

			Click(buttons[chosen]);
			Assert.Equal(level == null ? new string[0] : new[] { level }, Application.levelsAsked);
			Assert.Equal(level == null, Application.quitCalled);
			Assert.Equal(button == "_StartTrigger", Screen.lockCursor);
			// Unity's bool conversion is false for a destroyed object: the chosen menu is removed
			// on every button except quit.
			Assert.Equal(level == null, (bool)menus[chosen]);
			// The language object, found by its tag, must still hold the choice after the menu
			// acts.
			Assert.Equal(chosen, GameObject.FindGameObjectWithTag("Language").GetComponent<ChoseLanguage>().Language);
		}

		[Theory]
		[InlineData(true, Language.Danish)]
		[InlineData(true, Language.English)]
		[InlineData(false, Language.English)]
		public void LaterScreensShowTheChosenLanguageWithEnglishWhenNoneIsKept(bool kept, Language chosen)
		{
			// When no language object is kept, the row expects English.
			if (kept) KeptLanguage(chosen);
			// Locked here so that the check below proves the screens unlock the cursor.
			Screen.lockCursor = true;
			var second = Make("SecondTitle");
			var menus = second.AddComponent<SecondTitle>();
			menus.MenuDA = Make("MenuDA");
			menus.MenuEN = Make("MenuEN");
			var controls = Make("Controls");
			var screen = controls.AddComponent<Controls>();
			screen.Danish = new Texture2D();
			screen.English = new Texture2D();
			var chapter = Chapter();
			// With displayTime 1, the 0.9 s and 0.2 s runs pin the Train request between 0.9 and
			// 1.1 s after the first frame.
			chapter.displayTime = 1;
			Activate(second, controls, chapter.gameObject);
			Engine.Frame();

			bool danish = chosen == Language.Danish;
			Assert.False(Screen.lockCursor);
			Assert.True(menus.MenuDA.active == danish && menus.MenuEN.active != danish);
			Assert.Same(danish ? screen.Danish : screen.English, GUI.drawn.Single(d => d.kind == "Texture").content);
			Assert.True(chapter.Text1DA.Text.active == danish && chapter.Text1EN.Text.active != danish);
			Engine.Run(0.9f);
			Assert.Empty(Application.levelsAsked);
			Engine.Run(0.2f);
			Assert.Equal(new[] { "Train" }, Application.levelsAsked);
		}

		[Fact]
		public void OnGUIMenuStartsOpensControlsAndCreditsQuitsAndShowsItsLabelsAbove70Hz()
		{
			var cam = Make("Main Camera", "MainCamera");
			// 2 s clip: 46.875 Hz for the first second, 93.75 Hz for the second. At 0.5 s (below
			// 70 Hz) no "Start" label may be drawn. At 1.5 s (above 70 Hz) the Menu box and four
			// labelled buttons must be drawn.
			cam.AddComponent<AudioSource>().clip = Music(46.875f, 93.75f, 2f);
			cam.AddComponent<MenuScript>();
			Activate(cam);
			Engine.Run(0.5f);
			Assert.DoesNotContain(GUI.drawn, d => "Start".Equals(d.content));
			Engine.Run(1f);
			Assert.Contains(GUI.drawn, d => d.kind == "Box" && "Menu".Equals(d.content));
			Assert.Equal(4, GUI.drawn.Count(d => d.kind == "Button" && !"".Equals(d.content)));

			// The button at y 469 quits without asking for a level. The one at 349 then asks for
			// CutScene.
			GUI.click = new Vector2(512, 469);
			Engine.Frame();
			Assert.True(Application.quitCalled);
			Assert.Empty(Application.levelsAsked);
			GUI.click = new Vector2(512, 349);
			Engine.Frame();
			// Each load leaves the menu behind; the invisible buttons act with or without the labels.
			foreach (float y in new[] { 409, 439 })
			{
				cam = Make("Main Camera", "MainCamera");
				// No clip here, so these menus run without the tone from the first one.
				cam.AddComponent<AudioSource>();
				cam.AddComponent<MenuScript>();
				Activate(cam);
				GUI.click = new Vector2(512, y);
				Engine.Frame();
			}
			// y 349, 409 and 439 map in order to CutScene, ControlsScene and CreditsScene.
			Assert.Equal(new[] { "CutScene", "ControlsScene", "CreditsScene" }, Application.levelsAsked);
		}

		[Fact]
		public void ControlsAndCreditsFillTheScreenAndAnyKeyReturnsToTheTitle()
		{
			KeptLanguage(Language.Danish);
			var controls = Make("Controls");
			var screen = controls.AddComponent<Controls>();
			screen.Danish = new Texture2D();
			screen.English = new Texture2D();
			Activate(controls);
			Engine.Run(0.5f);
			var drawn = GUI.drawn.Single();
			// The Danish texture must fill the whole 1024 by 768 screen from the origin, and it
			// must be the only thing drawn.
			Assert.Equal(("Texture", 0f, 0f, 1024f, 768f), (drawn.kind, drawn.rect.x, drawn.rect.y, drawn.rect.width, drawn.rect.height));
			Assert.Same(screen.Danish, drawn.content);
			Assert.Empty(Application.levelsAsked);
			PressKey();
			// Any key asks for "TitleScene 1"; the Credits screen below must ask for the same
			// level.
			Assert.Equal(new[] { "TitleScene 1" }, Application.levelsAsked);

			var credits = Make("Credits");
			var roll = credits.AddComponent<Credits>();
			roll.texture = new Texture2D();
			Activate(credits);
			Engine.Frame();
			Assert.Same(roll.texture, GUI.drawn.Single(d => d.rect.width == 1024 && d.rect.height == 768).content);
			PressKey();
			Assert.Equal(new[] { "TitleScene 1", "TitleScene 1" }, Application.levelsAsked);
		}

		[Fact]
		public void ChapterTitleBlinksThenLoadsTrainOnAKeyAndRemovesItself()
		{
			KeptLanguage(Language.Danish);
			var chapter = Chapter();
			// 30 s keeps the timed load out of the test, so only the key press can ask for Train.
			chapter.displayTime = 30;
			Activate(chapter.gameObject);
			Engine.Frame();
			var one = chapter.Text1DA.Text;
			var two = chapter.Text2DA.Text;
			Assert.True(one.active && !two.active);
			Assert.Equal(chapter.Text1DA.Color, one.renderer.material.color);
			// After 0.25 s the second text shows and the halo is off. After 0.2 s more the first
			// text and the halo are back.
			Engine.Run(0.25f);
			Assert.True(two.active && !one.active && !chapter.Halo.active);
			Assert.Equal(chapter.Text2DA.Color, two.renderer.material.color);
			Engine.Run(0.2f);
			Assert.True(one.active && !two.active && chapter.Halo.active);
			Assert.False(chapter.Text1EN.Text.active || chapter.Text2EN.Text.active);

			PressKey();
			Assert.Equal(new[] { "Train" }, Application.levelsAsked);
			Assert.Equal("Train", Application.loadedLevelName);
			// The chapter object still exists in the frame of the key press. It is gone only after
			// the next frame.
			Assert.True(chapter);
			Assert.False(one.active || two.active || chapter.Halo.active || chapter.Halo3.active);
			Engine.Frame();
			Assert.False(chapter);
		}

		[Fact]
		public void OpeningCutsceneMovesTheLandscapeDragsTheSonPlaysItsEventsAndEndsAfterItsLength()
		{
			var cam = Make("Main Camera", "MainCamera");
			cam.AddComponent<Camera>();
			var mother = Make("Mother", "Player");
			mother.AddComponent<MotherAnimationEvents>();
			var steps = mother.AddComponent<MotherAnimationEvent>();
			var glass = mother.AddComponent<motherinteractionaudio>();
			var train = Make("Train");
			var ceiling = Make("LightCeiling", parent: train.transform);
			var lamp = Make("Lamp", parent: ceiling.transform);
			lamp.AddComponent<Light>();
			var land = Make("LandscapeWorld");
			var pivot = Make("Pivot", parent: land.transform);
			var worldCam = Make("WorldCamera", parent: pivot.transform);
			var lens = worldCam.AddComponent<Camera>();
			// Starts disabled so the check after the first frame proves the cutscene turns it on.
			lens.enabled = false;
			worldCam.AddComponent<GlowEffect>();
			var ground = Make("Ground", parent: land.transform);
			// The mesh named "Plane" must be moved to layer 21, while the rock's mesh leaves it on
			// layer 0.
			ground.AddComponent<MeshFilter>().sharedMesh = new Mesh { name = "Plane" };
			var rock = Make("Rock", parent: land.transform);
			rock.AddComponent<MeshFilter>().sharedMesh = new Mesh { name = "Rock" };
			var move = land.AddComponent<TerrainHellMovement>();
			move.leftLight = Make("Left").AddComponent<Light>();
			move.rightLight = Make("Right").AddComponent<Light>();
			move.landscapeCamera = worldCam;
			move.landscapePlayer = Make("LandscapePlayer");
			var manager = Make("CutScene");
			var terrain = manager.AddComponent<TerrainManagerCutScene>();
			terrain.landscapeWorld = land;
			terrain.landscapeWorldCamera = lens;
			terrain.cutSceneLength = 10;
			manager.AddComponent<CutSceneScript>();
			manager.AddComponent<LightmapSwitch>();
			var maps = new Dictionary<string, Texture2D>();
			// Registers the four cutscene lightmaps under their Resources paths. The first frame
			// must switch to dual mode with the LightsOn pair.
			foreach (var path in new[] { "LightsOn/Far", "LightsOn/Near", "LightsOff/Far", "LightsOff/Near" })
				UnityEngine.Resources.Add("Lightmaps/CutScene/" + path, maps[path] = new Texture2D());
			var son = Make("Son");
			var sonAnim = son.AddComponent<Animation>();
			sonAnim.AddClip("son_grapped", 1f);
			sonAnim.AddClip("son_dragged", 2f);
			var body = son.AddComponent<Rigidbody>();
			var intro = son.AddComponent<SonIntro>();
			// The son listens on the mother object, so GrabSonEventHandler is sent to the mother
			// below.
			intro.WhereAnimHandlerIs = mother;
			var hellSon = Make("HellSon");
			var sonAudio = hellSon.AddComponent<SonAudioEvents>();
			var hell = hellSon.AddComponent<hellcutsceneaudioevent>();
			var giles = Make("Giles").AddComponent<gilesanimationsevents>();
			// Each entry is the object to message, the message name and the sound that message
			// must start. None may play before it is sent.
			var events = new List<(GameObject target, string name, SoundSource sound)>
			{
				(son, "sonbeinggrabbed", intro.grabson = Sound()), (son, "deamonscreamaudio", intro.dreamonscream = Sound()),
				(son, "rumble", intro.rumblesound = Sound()), (son, "boydeath", intro.boydeathscrem = Sound()),
				(hellSon, "sonbeinggrabbed", sonAudio.grabson = Sound()), (hellSon, "deamonscreamaudio", sonAudio.dreamonscream = Sound()),
				(hellSon, "rumble", sonAudio.rumblesound = Sound()), (hellSon, "boydeath", sonAudio.boydeathscrem = Sound()),
				(hellSon, "sondeamon", hell.hellson = Sound()), (hellSon, "introplay", hell.introsound = Sound()),
				(giles.gameObject, "gilesbreath", giles.gilesbreathau = Sound()), (giles.gameObject, "gilesmove", giles.gilesmoveau = Sound()),
				(giles.gameObject, "gilestalk", giles.gilestalkau = Sound()), (mother, "Mothersteps", steps.highheelstep = Sound()),
				(mother, "pickupglasssound", glass.pickupglass_au = Sound()), (mother, "beginpickup", glass.beginpickup_au = Sound()),
			};
			Activate(cam, mother, train, ceiling, lamp, land, pivot, worldCam, ground, rock, move.leftLight.gameObject, move.rightLight.gameObject,
				move.landscapePlayer, manager, son, hellSon, giles.gameObject);
			Engine.Frame();

			Assert.True(lens.enabled);
			Assert.Equal(21, ground.layer);
			Assert.Equal(0, rock.layer);
			Assert.Equal(LightmapsMode.Dual, LightmapSettings.lightmapsMode);
			Assert.Same(maps["LightsOn/Far"], LightmapSettings.lightmaps.Single().lightmapFar);
			Assert.Same(maps["LightsOn/Near"], LightmapSettings.lightmaps.Single().lightmapNear);
			float z = land.transform.localPosition.z;
			Engine.Run(1f);
			// The landscape must travel 35 to 45 units along local z in one second.
			Assert.InRange(land.transform.localPosition.z - z, 35f, 45f);

			mother.SendMessage("GrabSonEventHandler");
			Engine.Frame();
			Assert.True(sonAnim.IsPlaying("son_grapped"));
			Engine.Run(1f);
			Assert.True(sonAnim.IsPlaying("son_dragged") && !sonAnim.IsPlaying("son_grapped"));
			// After the 1 s grab clip the son switches to the 2 s drag clip and gets this
			// velocity. Over the next 3 s his x must change by 5.5 to 6.5.
			Assert.Equal(new Vector3(0, -35, -60), body.velocity);
			float x = son.transform.position.x;
			Engine.Run(3f);
			Assert.True(sonAnim.IsPlaying("son_dragged"));
			Assert.InRange(son.transform.position.x - x, 5.5f, 6.5f);

			Assert.DoesNotContain(events, e => Playing(e.sound));
			foreach (var e in events)
			{
				e.target.SendMessage(e.name);
				Assert.True(Playing(e.sound), e.target.name + "." + e.name);
			}
			Assert.Empty(Application.levelsAsked);
			// The steps above ran a little over five seconds, so 5 s more passes cutSceneLength 10
			// and ends the cutscene.
			Engine.Run(5f);
			Assert.Equal(new[] { "InbetweenScenesTitle" }, Application.levelsAsked);
			Assert.Equal("InbetweenScenesTitle", Application.loadedLevelName);
		}

		[Fact]
		public void CutsceneEndsEarlyOnAKeyOrOnTheMothersFinishEvent()
		{
			var manager = Make("CutScene");
			manager.AddComponent<CutSceneScript>();
			Activate(manager);
			// No TerrainManagerCutScene here, so no length applies and the key press alone ends
			// the scene.
			Engine.Run(1f);
			Assert.Empty(Application.levelsAsked);
			PressKey();
			Assert.Equal(new[] { "InbetweenScenesTitle" }, Application.levelsAsked);

			var mother = Make("Mother", "Player");
			var events = mother.AddComponent<MotherAnimationEvents>();
			bool finished = false;
			// Records whether the first request was already made when Finish fires. The count is 1
			// at that moment only if Finish runs before the second request.
			events.Finish += () => finished = Application.levelsAsked.Count == 1;
			Activate(mother);
			Engine.Frame();
			mother.SendMessage("FinishCutScene");
			Assert.True(finished);
			Assert.Equal(new[] { "InbetweenScenesTitle", "InbetweenScenesTitle" }, Application.levelsAsked);
		}

		[Fact]
		public void EndOfGameTurnsTheSonEndsTheGameFadesToWhiteThenAsksForTheCredits()
		{
			var player = Player(out var cam);
			var status = player.GetComponent<PlayerStatus>();
			var motherAnim = player.GetComponent<PlayerRagdollControll>().NormalBodyPlayer.animation;
			motherAnim.AddClip("Mother_WalkCycle", 1f);
			motherAnim.wrapMode = WrapMode.Loop;
			var son = Make("Son");
			var sonAnim = son.AddComponent<Animation>();
			sonAnim.AddClip("Son_TurningAround_Final", 2f);
			var target = Make("SonHead", position: new Vector3(3, 1.5f, 12));
			var fade = Make("Fade");
			var white = fade.AddComponent<FadeToWhite>();
			white.FadeOutTexture = new Texture2D();
			white.FadeSpeed = 0.5f;
			white.WaitForCredits = 1;
			// The 4 by 4 by 2 trigger centred at z 8 spans z 7 to 9, so the player placed at z 7.5
			// is inside it.
			var end = Make("EndTrigger", position: new Vector3(0, 0, 8));
			var box = end.AddComponent<BoxCollider>();
			box.isTrigger = true;
			box.size = new Vector3(4, 4, 2);
			var trigger = end.AddComponent<EndGameTrigger>();
			trigger.FadeOutObject = fade;
			trigger.SonAnimation = sonAnim;
			trigger.Target = target.transform;
			trigger.MotherAnimation = motherAnim;
			trigger.WaitForAnimation = 2;
			trigger.Speed = 1;
			trigger.SpeedIncrease = 1;
			trigger.EndGameSound = Sound();
			// A non-player collider: moving it into the trigger must not start the ending.
			var stranger = Make("Stone", position: new Vector3(0, 0, -5));
			stranger.AddComponent<BoxCollider>();
			Activate(son, target, fade, end, stranger);
			int steps = 0;
			// Counts only the events that report walking; the count must stop growing once the
			// ending takes control.
			status.WalkingEvent += walking => steps += walking ? 1 : 0;
			Input.Set("Vertical", true);
			Engine.Run(0.5f);
			Assert.True(steps > 0 && motherAnim.IsPlaying("Mother_WalkCycle"));

			stranger.transform.position = end.transform.position;
			Engine.Run(0.1f);
			Assert.False(sonAnim.IsPlaying("Son_TurningAround_Final"));
			player.transform.position = new Vector3(0, 0, 7.5f);
			Engine.Run(0.1f);
			Assert.True(sonAnim.IsPlaying("Son_TurningAround_Final"));
			Assert.True(Playing(trigger.EndGameSound));
			Assert.False(motherAnim.IsPlaying("Mother_WalkCycle"));
			Assert.False(player.GetComponent<CharacterController>().enabled || player.GetComponent<MouseLook>().enabled || cam.GetComponent<MouseLook>().enabled);
			int stepsAtEnd = steps;
			// The point the ending turns the camera toward, 0.3 above the son's head.
			Vector3 aim = target.transform.position + new Vector3(0, 0.3f, 0);
			float far = Vector3.Distance(player.transform.position, aim);
			Assert.True(Vector3.Angle(cam.transform.forward, aim - cam.transform.position) > 20);
			// 1.8 s is under WaitForAnimation 2, so the player must not have moved (equal to three
			// decimals) and the fade must still be transparent.
			Engine.Run(1.8f);
			Assert.Equal(far, Vector3.Distance(player.transform.position, aim), 3);
			Assert.Equal(0f, GUI.drawn.Single(d => ReferenceEquals(d.content, white.FadeOutTexture)).color.a);
			Engine.Run(1f);
			Assert.True(Vector3.Distance(player.transform.position, aim) < far - 0.5f);
			// With FadeSpeed 0.5, one second into the approach the fade alpha must lie between 0.3
			// and 0.7. The camera must be within 5° of the aim.
			Assert.InRange(GUI.drawn.Single(d => ReferenceEquals(d.content, white.FadeOutTexture)).color.a, 0.3f, 0.7f);
			Assert.True(Vector3.Angle(cam.transform.forward, aim - cam.transform.position) < 5);
			// Runs at most 3 s more, stopping at the first level request.
			Engine.Run(3f, until: () => Application.levelsAsked.Count > 0);
			Assert.Equal(stepsAtEnd, steps);
			Assert.Equal(new[] { "CreditsScene" }, Application.levelsAsked);
		}

		[Fact]
		public void PPausesAndResumesAndMoviesTakeControlOnlyWhenAsked()
		{
			var player = Player(out _);
			var controller = player.GetComponent<CharacterController>();
			var manager = Make("GUIManager");
			var gui = manager.AddComponent<GUIManager>();
			Activate(manager);
			Engine.Frame();
			Input.Set(KeyCode.P, true);
			Engine.Frame();
			Input.Set(KeyCode.P, false);
			float now = Time.time;
			Engine.Run(0.5f);
			// While paused, timeScale and fixedDeltaTime are zero and Time.time stays frozen, even
			// across 0.5 s of engine time.
			Assert.Equal((0f, 0f, now), (Time.timeScale, Time.fixedDeltaTime, Time.time));
			Assert.Contains(GUI.drawn, d => d.kind == "Label" && "Paused".Equals(d.content));
			PressKey(KeyCode.P);
			Engine.Frame();
			// Unpausing restores a timeScale of 1 and the 0.02 s fixed step.
			Assert.Equal((1f, 0.02f), (Time.timeScale, Time.fixedDeltaTime));
			Assert.True(Time.time > now);
			Assert.DoesNotContain(GUI.drawn, d => d.kind == "Label");

			var movie = new MovieTexture { duration = 3 };
			// Passing true makes the movie take control: the controller is off while it plays and
			// back on after its 3 s.
			gui.PlayMovieGUI(movie, true);
			Engine.Frame();
			Assert.True(gui.IsPlaying() && !controller.enabled);
			Assert.Contains(GUI.drawn, d => ReferenceEquals(d.content, movie) && d.rect.width == 1024 && d.rect.height == 768);
			Engine.Run(3f);
			Assert.True(!gui.IsPlaying() && controller.enabled);
			Assert.DoesNotContain(GUI.drawn, d => ReferenceEquals(d.content, movie));

			// Control is turned off by hand. A movie played with false must not turn it back on
			// when it ends.
			player.GetComponent<PlayerStatus>().ToggleControl(false, true, true);
			gui.PlayMovieGUI(new MovieTexture { duration = 1 }, false);
			Engine.Run(1.5f);
			Assert.True(!gui.IsPlaying() && !controller.enabled);
		}

		// The player as a level holds it: body, head with the main camera, controller, look, input and status.
		static GameObject Player(out GameObject cam)
		{
			// Unlike EnemyScene.Player, the head is its own DummyJoint. The children are woken
			// before the player.
			var player = Make("Player", "Player");
			var body = Make("Mother", parent: player.transform);
			body.AddComponent<Animation>();
			var head = Make("Head", parent: player.transform, position: new Vector3(0, 1.6f, 0));
			head.AddComponent<RestrictMovement>().DummyJoint = head.transform;
			cam = Make("Main Camera", "MainCamera", head.transform, new Vector3(0, 1.6f, 0));
			cam.AddComponent<Camera>();
			cam.AddComponent<MouseLook>();
			player.AddComponent<CharacterController>();
			player.AddComponent<MouseLook>();
			player.AddComponent<PlayerEventHandler>();
			player.AddComponent<PlayerRagdollControll>().NormalBodyPlayer = body;
			player.AddComponent<PlayerStatus>();
			Activate(body, head, cam, player);
			return player;
		}

		// A ClickableItem of the title screen: a clickable box with its two hover lights.
		static GameObject Item(string name, GameObject parent, GameObject logo, GameObject flags, GameObject menu)
		{
			var g = Make(name, parent: parent.transform);
			// The box collider is what Engine.mouseOver points at for hover and clicks.
			g.AddComponent<BoxCollider>();
			var item = g.AddComponent<ClickableItem>();
			item.light1 = Make("Light1", parent: g.transform);
			item.light2 = Make("Light2", parent: g.transform);
			item.Logo = logo;
			item.Flags = flags;
			item.Menu = menu;
			return g;
		}

		static InbetweenScenesScript Chapter()
		{
			var g = Make("ChapterTitle");
			var s = g.AddComponent<InbetweenScenesScript>();
			TextAndColor Text(string name, Color c)
			{
				var t = Make(name, parent: g.transform);
				// Each text gets a renderer with its own Diffuse material, whose color the chapter
				// tests compare against the text's Color.
				t.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Diffuse"));
				return new TextAndColor { Text = t, Color = c };
			}
			s.Text1EN = Text("Text1EN", new Color(1f, 0f, 0f, 1f));
			s.Text2EN = Text("Text2EN", Color.white);
			s.Text1DA = Text("Text1DA", new Color(1f, 0f, 0f, 1f));
			s.Text2DA = Text("Text2DA", Color.white);
			s.Halo = Make("Halo", parent: g.transform);
			s.Halo1 = Make("Halo1", parent: g.transform);
			s.Halo2 = Make("Halo2", parent: g.transform);
			s.Halo3 = Make("Halo3", parent: g.transform);
			// Only the halos are woken; the texts stay inactive until the script shows them.
			Activate(s.Halo, s.Halo1, s.Halo2, s.Halo3);
			return s;
		}

		// The language object the title screen leaves behind.
		static void KeptLanguage(Language chosen)
		{
			// Tagged "Language" so scripts and tests find it with FindGameObjectWithTag. The frame
			// wakes it.
			var g = Make("Language", "Language");
			g.AddComponent<ChoseLanguage>().Language = chosen;
			Activate(g);
			Engine.Frame();
		}

		// 48 kHz mono: a sine of hz1 in the first half, of hz2 in the second (0 is silence).
		static AudioClip Music(float hz1, float hz2, float seconds)
		{
			// For example, 1 s gives 48000 samples, the first 24000 at hz1. A frequency of 0 makes
			// every sample sin(0) = 0.
			int n = (int)(48000 * seconds);
			var data = new float[n];
			for (int i = 0; i < n; i++) data[i] = 0.5f * (float)Math.Sin(2 * Math.PI * (i < n / 2 ? hz1 : hz2) * i / 48000.0);
			var clip = AudioClip.Create("Music", n, 1, 48000, false);
			clip.SetData(data, 0);
			return clip;
		}

		static void Click(GameObject g)
		{
			// Holds the mouse button for one frame over the object's collider. The next frame has
			// the button up and the pointer elsewhere, so each call starts from a released mouse.
			Engine.mouseOver = g.collider;
			Input.Set("mouse 0", true);
			Engine.Frame();
			Input.Set("mouse 0", false);
			Engine.mouseOver = null;
			Engine.Frame();
		}

		static void PressKey(KeyCode key = KeyCode.Space)
		{
			// The key is down for exactly one frame and released without another frame, so callers
			// check its effects right after.
			Input.Set(key, true);
			Engine.Frame();
			Input.Set(key, false);
		}
	}
}
