// Does the Unity host's part: makes the objects, calls Start and Update, and presses the buttons.
using System;
using Billing;
using EscapeEngine;
using EscapeEngine.UILogic;
using UnityEngine;
using UnityEngine.SceneManagement;

GameObject menu = new GameObject("StartMenu");
StartMenuController startMenu = menu.AddComponent<StartMenuController>();
// SendMessage finds a parameterless Start on each component by reflection; Transform has none, so
// only the controller's runs, which StartMenuTests expects to set pack and level to -1 and the
// state to MainMenu.
menu.SendMessage("Start");
Console.WriteLine("Start: state {0}, pack {1}, level {2}", GameManager.Instance.CurrentTransitionState,
    PackConfigManager.Instance.ActualPackIndex, PackConfigManager.Instance.ActualLevelIndex);

// lastPlayed and loadedScene are static and keep their last values, so a click that plays or loads
// nothing prints the previous ones; lastPlayed is null until some sound plays, which Play, pressed
// first, is expected to do.
void Press(string button, Action click)
{
    click();
    Console.WriteLine("{0}: sound \"{1}\", scene {2}, pack {3}", button, AudioSource.lastPlayed.name,
        SceneManager.loadedScene, PackConfigManager.Instance.ActualPackIndex);
}
Press("Play", startMenu.OnPlayButtonClick);
Press("Bonus", startMenu.OnBonusButtonClick);
Press("More games", startMenu.OnMoreGamesButtonClick);
Press("Options", startMenu.OnOptionsButtonClick);

// GetKeyDown compares with this field, which nothing clears, so Escape counts in both Updates;
// quitCalled stays true once set, so LinuxEditor has to come first for the two lines to differ.
Input.keyPressedThisFrame = KeyCode.Escape;
foreach (RuntimePlatform platform in new[] { RuntimePlatform.LinuxEditor, RuntimePlatform.Android })
{
    Application.platform = platform;
    menu.SendMessage("Update");
    Console.WriteLine("Escape on {0}: quit {1}", platform, Application.quitCalled);
}

// paid is false, so only PurchaseFailed is raised, and PurchaseHelper, built with
// GameManager.Instance, logs it as a warning; pack 2 stays locked.
AppStore.Purchase("com.example.escape.pack2");
Console.WriteLine("Pack 2 asked of the store unpaid: open {0}", PackConfigManager.Instance.GetPackByIndex(2).IsPackOpen);

GameplayObject Place(string name, Vector3 position)
{
    GameplayObject placed = new GameObject(name).AddComponent<GameplayObject>();
    placed.transform.position = position;
    return placed;
}
GameplayObject key = Place("Key", new Vector3(1f, 0f, 0f));
GameplayObject box = Place("Box", new Vector3(0f, 2f, 0f));
ExchangePosition exchange = new ExchangePosition();
// Arguments are evaluated left to right, so the positions printed are those after Invoke: after a
// swap, Key (0.0, 2.0, 0.0) and Box (1.0, 0.0, 0.0).
Console.WriteLine("ExchangePosition with data: {0}, Key {1}, Box {2}", exchange.Invoke(new object[] { key, box }),
    key.transform.position, box.transform.position);
exchange.ActionObject1 = key;
exchange.ActionObject2 = box;
Console.WriteLine("ExchangePosition with fields: {0}, Key {1}, Box {2}", exchange.Invoke(new object[] { null, null }),
    key.transform.position, box.transform.position);
UICamera.IsInverseTouchActive = true;
Console.WriteLine("DeactivateInverseCameraTouches: {0}, flag {1}", new DeactivateInverseCameraTouches().Invoke(),
    UICamera.IsInverseTouchActive);

Transform Sphere(string name, float x, int layer)
{
    GameObject sphere = new GameObject(name);
    sphere.AddComponent<SphereCollider>().radius = 1f;
    sphere.transform.position = new Vector3(x, 0f, 0f);
    sphere.layer = layer;
    return sphere.transform;
}
Transform first = Sphere("First", 0f, 0);
Sphere("Second", 5f, 8);
Sphere("Third", 10f, 0);
void Cast(string ray, Vector3 direction, int layerMask)
{
    RaycastHit hit;
    // First is passed as the object to ignore; the plain call ignores nothing and meets First at
    // 1, where the ray leaves it, so it prints True for all three rays, even the one pointing
    // away.
    bool hasHit = PhysicsExtentions.Raycast(first, Vector3.zero, direction, out hit, 100f, layerMask, Color.red);
    Console.WriteLine("{0}: {1}; plain Raycast, First not ignored: {2}", ray, hasHit ? hit.transform.gameObject.name + " at " + hit.distance : "no hit",
        PhysicsExtentions.Raycast(Vector3.zero, direction, 100f, layerMask));
}
Cast("Ray from inside First", new Vector3(1f, 0f, 0f), ~0);
Cast("Same ray without layer 8", new Vector3(1f, 0f, 0f), ~(1 << 8));
Cast("Ray pointing away", new Vector3(-1f, 0f, 0f), ~0);
