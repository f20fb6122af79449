// Does the engine's part and no more: puts the five planes into the scene, starts planeactive once,
// then, for each plane number on the command line, makes it the menu page's pick and runs one frame.
using UnityEngine;

var planes = new[] { "flight", "flight2", "flight3", "flight4", "flight5" }.Select(name => new GameObject(name)).ToArray();
var script = new planeactive();
script.SendMessage("Start");
foreach (var pick in args)
{
    MenuPage.planenumber = int.Parse(pick);
    script.SendMessage("Update");
    var shown = planes.Select(p => $"{p.transform.name} {(p.activeSelf ? "shown" : "hidden")} {p.tag}");
    Console.WriteLine($"pick {pick}: {string.Join(", ", shown)}; planename {planeactive.planename}");
}
