namespace UnityEngine.Playables
{
    // Summary:
    //     Controls the behavior of a PlayableDirector component when it reaches the end
    //     of the content it is playing.
    public enum DirectorWrapMode
    {
        // Summary:
        //     When the PlayableDirector component reaches the end of the content it is playing,
        //     it continues to play the last Unity Editor frame.
        Hold = 0,
        // Summary:
        //     When the PlayableDirector component reaches the end of the content it is playing,
        //     it returns to the beginning and continues to play.
        Loop = 1,
        // Summary:
        //     When the PlayableDirector component reaches the end of the content it is playing,
        //     it stops.
        None = 2,
    }
}
