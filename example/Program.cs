// Plays the engine's part for one frame. Usage: dotnet run -- NEXT_SCENE HORIZONTAL VERTICAL
using System.Reflection;
using UnityEngine;

// Runs one frame by hand: the ball takes both axes from the arguments, gets Update then
// FixedUpdate, and prints its velocity; then a portal receives a trigger carrying a collider on
// the ball.
var ball = new GameObject();
var player = ball.AddComponent<circle>();
player.rb = ball.AddComponent<Rigidbody2D>();
player.movementSpeed = 5;
// Missing or non-numeric arguments throw before anything is printed.
Input.axes["Horizontal"] = float.Parse(args[1]);
Input.axes["Vertical"] = float.Parse(args[2]);
ball.SendMessage("Update");
ball.SendMessage("FixedUpdate");
Console.WriteLine($"Ball velocity: ({player.rb.velocity.x}, {player.rb.velocity.y})");

var door = new GameObject();
// nextScene is not public, so it is set through reflection; an empty first argument still reaches
// the portal.
typeof(portal).GetField("nextScene", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(door.AddComponent<portal>(), args[0]);
door.SendMessage("OnTriggerEnter2D", ball.AddComponent<Collider2D>());
