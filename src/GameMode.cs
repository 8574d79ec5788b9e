using UnityEngine;

/// <summary>
/// The session's state, static so every screen reads and writes the same values. The counters start
/// at zero with the app and only grow.
/// </summary>
public class GameMode
{
    public static bool m_HasShownCrossPromo = false;
    public static int m_DeathCount = 0;
    public static int m_KillCount = 0;
    public static int m_RestartCount = 0;
    public static int m_CurrentCharacterIndex = 0;
    public static bool m_InkModeActivated = false;

    private static float m_DefaultHorizontalSpeed = 5.0f;

    /// <summary>
    /// The game's scaled time, which stops while the game is paused.
    /// </summary>
    public static float TotalGameTime
    {
        get { return Time.time; }
    }

    /// <summary>
    /// The time since the app started, unscaled, so it runs on through pauses.
    /// </summary>
    public static float TotalAppTime
    {
        get { return Time.unscaledTime; }
    }

    //============================================================ get default horizontal speed 
    public static float GetDefaultHorizontalSpeed()
    {
        return m_DefaultHorizontalSpeed;
    }
}
