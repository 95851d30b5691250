using TMPro;
using UnityEngine;
using Xunit;

public class ChatroomTests : EngineTest
{
    readonly Chatroom chat;

    public ChatroomTests()
    {
        chat = Add<Chatroom>();
        chat.chatInput = Add<TMP_InputField>("Input");
        chat.chatOutput = Add<TMP_Text>("Output");
        // The scene holds the replies: here each array's one reply is the array's name.
        foreach (var field in typeof(Chatroom).GetFields())
            if (field.FieldType == typeof(string[]))
                field.SetValue(chat, new[] { field.Name });
    }

    /// <summary>Types a line and ends the edit, as the input field's end-edit event does.</summary>
    string Reply(string message)
    {
        chat.chatInput.text = message;
        chat.OnChatInputEnd();
        return chat.chatOutput.text;
    }

    [Fact]
    public void EndingTheInputClearsItAndWritesOneReply()
    {
        Assert.Equal("greetingMessages", Reply("سلام"));
        Assert.Equal("", chat.chatInput.text);
        Assert.Equal("VpnReplies", Reply("vpn"));
        Assert.Equal("errorMessages", Reply("xyz"));
    }

    [Fact]
    public void TheFirstMatchingBlockAnswers()
    {
        // A name from both politician and game blocks gets the earlier one.
        Assert.Equal("PoliticianReplies", Reply("مهسا امینی"));
        // "خیر" matches inside a longer word.
        Assert.Equal("arena", Reply("تاخیر"));
        Assert.Equal("WhereReplies", Reply("کجا"));
    }

    [Fact]
    public void ShortWordsMatchOnlyWhole()
    {
        Assert.Equal("salamati", Reply("سلامتی"));
        Assert.Equal("arena", Reply("نه!"));
        Assert.Equal("PoliticianReplies", Reply("خامنه ای"));
        Assert.Equal("shoar", Reply("امسال سال خونه"));
        Assert.Equal("GoodbyeReplies", Reply("بای"));
        Assert.Equal("errorMessages", Reply("باید"));
    }

    [Fact]
    public void SpacePaddedKeywordsMatchOnlyBetweenSpaces()
    {
        Assert.Equal("GayReplies", Reply("تو گی هستی"));
        Assert.Equal("errorMessages", Reply("گی"));
        Assert.Equal("pedar", Reply("سلاح پدر من"));
        Assert.Equal("errorMessages", Reply("پدر"));
    }

    [Fact]
    public void LatinKeywordsMatchInAnyCase()
    {
        Assert.Equal("VpnReplies", Reply("VPN"));
        Assert.Equal("XboxReplies", Reply("XBox"));
        Assert.Equal("errorMessages", Reply(""));
    }
}
