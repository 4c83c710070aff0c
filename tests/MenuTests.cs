/*
 * Checks each menu action through Program.Load and Program.Frame, reading the returned text,
 * GUI.drawn, Application.quit and console output. Every test loads its starting scene first, as
 * the host's scene and script carry over between calls.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class: the stand-in's state is static.
public class MenuTests
{
    [Theory]
    [InlineData("menu_scene", "Start", "sel_scene")]
    [InlineData("sel_scene", "One", "test0")]
    [InlineData("sel_scene", "Two", "test")]
    [InlineData("sel_scene", "ReturnMenu", "menu_scene")]
    [InlineData("test0", "ReturnMenu", "menu_scene")]
    public void ButtonLoadsScene(string from, string click, string to)
    {
        Program.Load(from);
        // The returned text comes from the click-free pass, so its prefix names the scene the
        // click loaded.
        Assert.StartsWith(to + ": ", Program.Frame(click));
    }

    [Fact]
    public void HelpOpensOneWindowAndCloseClosesIt()
    {
        Program.Load("menu_scene");
        Assert.Contains("操作方法 [Start] [Help] [Exit] [Play music] [Stop music] 使用↑与↓进行上下移动,WSAD进行前后左右移动,QE切换视角. [关闭]", Program.Frame("Help"));
        Program.Frame("Help");
        // Pressing Help again leaves exactly one close button drawn.
        Assert.Single(GUI.drawn, "[关闭]");
        Assert.DoesNotContain("[关闭]", Program.Frame("关闭"));
    }

    [Fact]
    public void ExitQuits()
    {
        Program.Load("menu_scene");
        Program.Frame("Exit");
        Assert.True(Application.quit);
    }

    [Fact]
    public void MusicStartsOnceAndStops()
    {
        var speaker = new StringWriter();
        Console.SetOut(speaker);
        Program.Load("menu_scene");
        Program.Frame("Play music");
        Program.Frame("Play music");
        Program.Frame("Stop music");
        // Two Play clicks give one play line.
        Assert.Equal("(music plays)\n(music stops)\n", speaker.ToString());
    }
}
