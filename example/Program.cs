// Starts the scripts named on the command line, in order, then sends each typed line to them as
// the player's action, until the input ends.
using System;

Player player = new Player();
foreach (string name in args)
{
    player.Add(name);
}
string line;
while ((line = Console.ReadLine()) != null)
{
    player.Send(line);
}
