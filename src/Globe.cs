/// <summary>
/// Holds what outlives a scene: the scene that the loading step opens next.
/// </summary>
public static class Globe
{
    public static string nextSceneName;
}
