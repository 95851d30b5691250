// Does the host's part that Unity does for the splash and Menu scenes: makes the objects, sets the
// Inspector's fields and runs the frames. Then each line typed goes to the chat room.
using System;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

// The splash scene: lo1 loads "Menu" after one second.
new GameObject("Loader").AddComponent<lo1>();
while (SceneManager.GetActiveScene().name != "Menu")
    Engine.RunFrame(1f / 60f);
Console.WriteLine("Scene: " + SceneManager.GetActiveScene().name);

// The Menu scene: the music, then the chat room.
GameObject music = new GameObject("Music");
AudioSource audioSource = music.AddComponent<AudioSource>();
music.AddComponent<MusicManager>().audioSource = audioSource;
Engine.RunFrame(1f / 60f);
Console.WriteLine("Music playing: " + audioSource.isPlaying);

Chatroom chat = new GameObject("Chat").AddComponent<Chatroom>();
chat.chatInput = new GameObject("Input").AddComponent<TMP_InputField>();
chat.chatOutput = new GameObject("Output").AddComponent<TMP_Text>();
// The reply texts live in the scene, which is not here: each array gets one reply naming it.
foreach (var field in typeof(Chatroom).GetFields())
    if (field.FieldType == typeof(string[]))
        field.SetValue(chat, new[] { field.Name });

string line;
while ((line = Console.ReadLine()) != null)
{
    chat.chatInput.text = line;
    chat.OnChatInputEnd();
    Console.WriteLine(chat.chatOutput.text);
}
