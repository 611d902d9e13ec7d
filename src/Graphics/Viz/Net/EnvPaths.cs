namespace Graphics.Viz.Net
{
    /// <summary>
    /// Which path do environment variables point to.
    /// </summary>
    public enum EnvPaths
    {
        Root,
        Licence,
        Plugin,
        Binary,
        /// <summary>
        /// This starts a second range, with Script_Global at 257 and Script_Example at 258, while
        /// Root through Binary are 0 to 3.
        /// </summary>
        Script_Root = 256,
        Script_Global,
        Script_Example
    }
}
