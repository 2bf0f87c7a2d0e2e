using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts share static state, as in Unity, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A run of the example's game on a PlayerPrefs file of its own, started on the menu.
/// </summary>
public abstract class Playing : IDisposable
{
    protected readonly string prefsPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
    protected Game game;

    protected Playing()
    {
        game = new Game(prefsPath);
    }

    public void Dispose()
    {
        File.Delete(prefsPath);
    }

    /// <summary>
    /// Ends the run, which writes PlayerPrefs, and starts a new one on the same file.
    /// </summary>
    protected void Restart()
    {
        game.End();
        game = new Game(prefsPath);
    }

    protected bool Shown(string name)
    {
        return game.Find(name).activeSelf;
    }

    protected string Sprite(string name)
    {
        return game.Find(name).GetComponent<SpriteRenderer>().sprite.name;
    }
}
