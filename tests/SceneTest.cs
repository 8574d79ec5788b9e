using System;
using System.IO;
using UnityEngine;
using Xunit;

// CEventManager's and GameMode's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty scene holding a CEventManager, as the example's does, with stdout
/// kept so that what the device and service stand-ins were asked can be read.
/// </summary>
public abstract class SceneTest : IDisposable
{
    private readonly TextWriter m_Stdout = Console.Out;
    private readonly StringWriter m_Printed = new StringWriter();

    protected SceneTest()
    {
        PlayerLoop.Clear();
        Application.platform = RuntimePlatform.LinuxPlayer;
        Console.SetOut(m_Printed);
        Add<CEventManager>();
    }

    public void Dispose()
    {
        Console.SetOut(m_Stdout);
    }

    protected static T Add<T>() where T : Component, new()
    {
        return new GameObject().AddComponent<T>();
    }

    protected static void RunFor(float seconds)
    {
        for (int frame = 0; frame < Math.Round(seconds * 60); frame++)
        {
            PlayerLoop.RunFrame(1.0f / 60);
        }
    }

    protected string[] TakePrinted()
    {
        string[] lines = m_Printed.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
        m_Printed.GetStringBuilder().Clear();
        return lines;
    }
}
