// Does the engine's part: builds the level, then runs a frame after each collider enters or leaves.
using UnityEngine;
using UnityEngine.UI;

class Example
{
    /// <summary>
    /// args[0] is a level number, then collider names; a leading '-' means exit, so "3 car -car"
    /// enters and then leaves car.
    /// </summary>
    static void Main(string[] args)
    {
        PlayerPrefs.SetString("Level", args[0]);
        var ui = new GameObject("UI") { tag = "UI" };
        var won = new GameObject("Win");
        // Starts inactive, so the printed won flag shows whether anything activated it during the
        // run.
        won.SetActive(false);
        won.transform.SetParent(ui.transform);
        var lot = new GameObject("Spot").AddComponent<ParkingLot>();
        lot.controls = new GameObject("Controls");
        lot.progress = new GameObject("Bar").AddComponent<Image>();
        lot.FullImage = new GameObject("Full");
        foreach (var arg in args[1..])
        {
            // TrimStart drops every leading dash, so only an undashed arg equals its name and is
            // sent as an entry.
            var name = arg.TrimStart('-');
            lot.SendMessage(arg == name ? "OnTriggerEnter" : "OnTriggerExit", new GameObject(name).AddComponent<Collider>());
            lot.SendMessage("Update");
        }
        // "3" gives Level4; a non-numeric args[0] makes int.Parse throw.
        var next = "Level" + (int.Parse(args[0]) + 1);
        System.Console.WriteLine($"full {lot.FullImage.activeSelf}, controls {lot.controls.activeSelf}, won {won.activeSelf}, parktest {TimeController.parktest}, {next} {PlayerPrefs.GetString(next)}");
    }
}
