/*
 * Register hands Engine one builder per scene; a builder runs when that scene loads, creates plain
 * objects that join the scene as they are constructed, and wires the scripts' fields to them.
 * MakeButton names each button after the handler it runs, which is how Host.Click finds buttons by
 * handler name. Prefabs are made like other objects and then taken out of the scene with
 * Engine.Prefab, so only Instantiate brings them back. Covers is filled while GamePlay is built
 * and read by Host.Click; it is never cleared, so a reload assigns the same keys again.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// The game's two scenes, built in code as the engine would build them from its scene files:
/// plain named objects with the scripts attached and their fields wired. There is no art.
/// </summary>
public static class Scenes
{
    static readonly Color blue = new Color(0f, 0f, 1f);
    /// <summary>
    /// The same four values go into both the materials and the scripts' colour fields, so both hold
    /// identical components; yellow is Unity's Color.yellow.
    /// </summary>
    static readonly Color yellow = new Color(1f, 0.92f, 0.016f);
    static readonly Color pink = new Color(1f, 0.4f, 0.7f);
    static readonly Color white = new Color(1f, 1f, 1f);

    /// <summary>Each character's select button, by name, and the lock that lies over it.</summary>
    public static readonly Dictionary<string, string> Covers = new Dictionary<string, string>();

    public static void Register()
    {
        Engine.AddScene("MainMenu", BuildMainMenu);
        Engine.AddScene("GamePlay", BuildGamePlay);
    }

    static GameObject Make(string name, bool active = true, string tag = "Untagged")
    {
        GameObject go = new GameObject(name);
        go.tag = tag;
        go.SetActive(active);
        return go;
    }

    /// <summary>A button named after the handler that it runs, as a click event would name it.</summary>
    static GameObject MakeButton(object target, string handler, bool active = true)
    {
        GameObject go = Make(handler, active);
        // CreateDelegate binds to the named method of target and throws ArgumentException when no
        // parameterless void method fits, so a wrong handler name fails while the scene is built.
        go.AddComponent<Button>().onClick = (System.Action)System.Delegate.CreateDelegate(typeof(System.Action), target, handler);
        return go;
    }

    static TextMeshProUGUI MakeText(string name)
    {
        return Make(name).AddComponent<TextMeshProUGUI>();
    }

    /// <summary>An object that touches can reach, drawn with a material of its own.</summary>
    static GameObject MakeSolid(string name, string tag, Color color)
    {
        GameObject go = Make(name, true, tag);
        go.AddComponent<Collider>();
        go.AddComponent<Renderer>().material = new Material { name = name, color = color };
        return go;
    }

    static void BuildMainMenu()
    {
        ButtonsMainMenu menu = Make("ButtonsMainMenu").AddComponent<ButtonsMainMenu>();
        // Both sound buttons start hidden, so Host.Click refuses them until a script activates
        // one.
        menu.soundButtons = new GameObject[] { MakeButton(menu, "SoundButtonOn", false), MakeButton(menu, "SoundButtonOff", false) };
        menu.soundManager = Make("SoundManager");
        menu.buttonSound = Make("ButtonSound").AddComponent<AudioSource>();
        MakeButton(menu, "TapToPlay");
        MakeButton(menu, "StarButton");
    }

    static void BuildGamePlay()
    {
        GamePlay play = Make("GamePlay").AddComponent<GamePlay>();
        play.mainMenu = Make("MainMenuPanel");
        play.gamePlay = Make("GamePlayPanel", false);
        play.timer = Make("Timer");
        play.ground = Make("Ground", false);
        play.coins = Make("Coins", false);
        play.platform = Make("Platform", false);
        MakeButton(play, "PlayGame");

        ShopManager shop = Make("ShopManager").AddComponent<ShopManager>();
        shop.players = new GameObject[12];
        shop.PlayersCamera = new GameObject[12];
        shop.plyerSelected = new Button[12];
        // Only character 0 starts with its model and camera active.
        for (int i = 0; i < 12; i++)
        {
            shop.players[i] = Make("Player_" + i + "Model", i == 0);
            shop.PlayersCamera[i] = Make("Player_" + i + "Camera", i == 0);
            shop.plyerSelected[i] = MakeButton(shop, "Player_" + i + "Selected").GetComponent<Button>();
        }
        for (int i = 1; i < 12; i++)
        {
            // Character 0 has no lock; for 1 to 11 the lock button is stored by reflection into
            // the public field lockPlayer1 to lockPlayer11, and Covers records it so Host.Click
            // refuses the select button while that lock is active.
            typeof(ShopManager).GetField("lockPlayer" + i).SetValue(shop, MakeButton(shop, "Player_" + i + "_Lock"));
            Covers["Player_" + i + "Selected"] = "Player_" + i + "_Lock";
        }
        shop.moneyAmountText = MakeText("MoneyText");
        shop.moneyText1 = MakeText("MoneyText1");

        // The ball starts 3 units up, and each frame the engine steps its Rigidbody under gravity.
        GameObject ball = MakeSolid("Ball", "Player", blue);
        ball.transform.position = new Vector3(0f, 3f, 0f);
        ball.AddComponent<AudioSource>();
        PlayerTag playerTag = ball.AddComponent<PlayerTag>();
        playerTag.rb = ball.AddComponent<Rigidbody>();
        playerTag.forceSpeed = 480f;
        playerTag.ForwardSpeed = 60f;
        playerTag.mt = ball.GetComponent<Renderer>().material;
        playerTag.colorBlue = blue;
        playerTag.colorYellow = yellow;
        playerTag.coinsText = MakeText("CoinsText");
        playerTag.coinsText2 = MakeText("CoinsText2");
        playerTag.gameOver = Make("GameOverPanel", false);
        playerTag.gamePlay = play.gamePlay;
        playerTag.effects = Make("DeathEffect", false);
        playerTag.players = Make("Players");
        playerTag.playerWithThings = Make("PlayerWithThings");
        ball.AddComponent<PlayerController_3>();
        // Splash leaves the scene and stays only as the template GroundEffects holds.
        ball.AddComponent<GroundEffects>().effects = Engine.Prefab(Make("Splash"));
        RotatePlayer rotate = ball.AddComponent<RotatePlayer>();
        rotate.RotitionSpeedX = 5f;
        rotate.RotitionSpeedZ = 90f;
        Make("MobileInput").AddComponent<MobileInpute>();

        CameraFollow follow = Make("MainCamera").AddComponent<CameraFollow>();
        follow.player_1 = ball.transform;
        follow.cameraController = new Vector3(0f, 2f, -6f);

        Effect effect = MakeSolid("ColorChanger", "ColorChanger", white).AddComponent<Effect>();
        // MakeSolid gives each solid its own material, so changing this one recolours only the
        // colour changer.
        effect.mt = effect.GetComponent<Renderer>().material;
        effect.colorBlue = blue;
        effect.colorYellow = yellow;
        effect.colorPink = pink;

        MakeSolid("ColorGround", "Untagged", white).AddComponent<Ground>();
        for (int i = 1; i <= 3; i++)
            MakeSolid("Ruby" + i, "Ruby", pink).AddComponent<CoinScript>();
        MakeSolid("BluePlatform", "Blue", blue);
        MakeSolid("YellowPlatform", "Yellow", yellow);
        MakeSolid("PinkPlatform", "Pink", pink);
        MakeSolid("WhitePlatform", "Platform", white);

        RandomWays ways = Make("RandomWays").AddComponent<RandomWays>();
        ways.ways = new GameObject[] { Engine.Prefab(Make("Way1")), Engine.Prefab(Make("Way2")), Engine.Prefab(Make("Way3")) };
        Make("GameControll").AddComponent<GameControll>();
    }
}
