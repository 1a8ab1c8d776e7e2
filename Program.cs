// Plays Unity's part: a track 10 wide with an obstacle at z 10.
using System;
using UnityEngine;

// Runs one frame per console line: that line sets the held keys, the player scripts run, then
// gravity and velocity move the body and both positions print.
var player = new player_movement { gm = new gameManager(), runSpeed = 10, strafeSpeed = 5, jumpForce = 5 };
var rb = player.rb = new Rigidbody { transform = player.transform };
var camera = new followCamera { player = player.transform, offset = new(0, 2, -5) };
// A timeScale of 0, as EndGame sets, ends the loop.
while (Time.timeScale > 0 && (Input.keys = Console.ReadLine()) != null)
{
    player.SendMessage("Update");
    player.SendMessage("FixedUpdate");
    rb.velocity.y -= 9.81f * Time.deltaTime;
    var position = player.transform.position + rb.velocity * Time.deltaTime;
    var onTrack = Math.Abs(position.x) < 5;
    // Off the track nothing stops the fall, so y keeps dropping.
    if (onTrack && position.y < 0)
    {
        position.y = rb.velocity.y = 0;
    }
    player.transform.position = position;
    if (onTrack && position.z >= 10 && position.z <= 11 && position.y < 1)
    {
        player.SendMessage("OnCollisionEnter", new Collision { collider = new Collider { tag = "obstacle" } });
    }
    camera.SendMessage("Update");
    Console.WriteLine($"{position} {camera.transform.position}");
}
