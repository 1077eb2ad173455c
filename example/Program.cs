/*
 * Runs the player, shop and quit scripts as a console loop. It wires a player and a canvas with
 * hidden panels and sends Start once. It then treats each input line as one step and prints three
 * status lines after it, whatever the line held.
 */
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

// Invariant culture makes TryParse accept "0.5" and makes the status lines print a dot, which the
// tests compare against.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
var player = new GameObject();
var body = player.AddComponent<Rigidbody2D>();
var animator = player.AddComponent<Animator>();
player.AddComponent<Movement>().MovementSpeed = 5;
var controller = player.AddComponent<PlayerController>();
var canvas = new GameObject();
controller.Quest = canvas.AddComponent<Text>();
var shop = canvas.AddComponent<ShopItems>();
canvas.AddComponent<QuitButton>();
controller.Conversation = Hidden();
controller.ShopPanel = Hidden();
shop.LHelmet = Hidden();
shop.LPlate = Hidden();
shop.IHelmet = Hidden();
shop.IPlate = Hidden();
player.SendMessage("Start");

var quit = false;
// The flag is checked before each read, so once a quit command raises quitting, no further line is
// read.
Application.quitting += () => quit = true;
string line;
while (!quit && (line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 2 && float.TryParse(words[0], out var horizontal) && float.TryParse(words[1], out var vertical))
    {
        Input.axes["Horizontal"] = horizontal;
        Input.axes["Vertical"] = vertical;
        player.SendMessage("Update");
        player.SendMessage("FixedUpdate");
    }
    else if (words is ["enter" or "stay" or "exit", _])
    {
        // For example "stay SC" becomes OnTriggerStay2D, called with a new collider whose object
        // carries the tag SC.
        player.SendMessage($"OnTrigger{char.ToUpper(words[0][0])}{words[0][1..]}2D", new GameObject { tag = words[1] }.AddComponent<Collider2D>());
    }
    else if (words is ["LeatherHelmet" or "LeatherPlate" or "IronHelmet" or "IronPlate" or "QuitTheGame"])
    {
        canvas.SendMessage(words[0]);
    }
    // The format keeps at most two decimals, so 0.0707 prints as 0.07.
    Console.WriteLine($"position {body.position.x:0.##} {body.position.y:0.##} Horizontal {animator.GetFloat("Horizontal"):0.##} Running {animator.GetBool("Running")} RunningRight {animator.GetBool("RunningRight")}");
    Console.WriteLine($"quest \"{controller.Quest.text}\" conversation {controller.Conversation.activeSelf} shop {controller.ShopPanel.activeSelf}");
    Console.WriteLine($"LHelmet {shop.LHelmet.activeSelf} LPlate {shop.LPlate.activeSelf} IHelmet {shop.IHelmet.activeSelf} IPlate {shop.IPlate.activeSelf}");
}

GameObject Hidden()
{
    var hidden = new GameObject();
    hidden.SetActive(false);
    return hidden;
}
