/*
 * Calls Audio's Awake, then twice adds SoundInit to new GamePlayM objects with a music clip, then
 * calls Audio again.
 */
#:project src/Game.csproj
using UnityEngine;

new Audio().Awake();
for (int i = 0; i < 2; i++)
{
    var s = (SoundInit)new GameObject("GamePlayM").AddComponent(typeof(SoundInit));
    s.SoundClip = new AudioClip { name = "music" };
    s.Awake();
}
new Audio().Awake();
