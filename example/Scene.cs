/*
 * Drives one scene by hand in place of the engine: wakes the shop, updates the arrow for five
 * frames, triggers the chest with a tagged collider, then prints what changed.
 */
#:project ../src/Assembly-CSharp.csproj
// Plays the Unity engine's part for one scene and prints what changed.
using UnityEngine;
using UnityEngine.UI;

var shop = new ShopSystem { coinsText = new Text { text = "0" } };
shop.SendMessage("Awake");
// args[0] is the player's yaw in degrees; args[1] and args[2] give the target's x and z.
var player = new Transform { eulerAngles = new(0, float.Parse(args[0]), 0) };
var arrow = new ArrowIndicator { transform = new() { position = new(9, 9, 0) }, player = player,
    missionLayer = new RectTransform(),
    target = new Transform { position = new(float.Parse(args[1]), 0, float.Parse(args[2])) } };
for (Time.frameCount = 1; Time.frameCount <= 5; Time.frameCount++)
    arrow.SendMessage("Update");
Console.WriteLine($"arrow: {arrow.missionLayer.localRotation}");
var chest = new ChestScript();
chest.SendMessage("OnTriggerEnter", new Collider { tag = args[3] });
Console.WriteLine($"coins: {shop.coinsText.text}, chest exists: {(bool)chest.gameObject}");
new OpenLink().OpenLinkURL(args[4]);
