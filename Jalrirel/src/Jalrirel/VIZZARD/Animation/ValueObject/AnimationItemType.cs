namespace Jalrirel.VIZZARD.Animation.ValueObject
{
    /// <summary>
    /// Animation UI TYPE Define
    /// </summary>
    public enum AnimationUIType
    {
        /// <summary>
        /// Basic panels
        /// </summary>
        Basic,
        /// <summary>
        /// Simulation panels
        /// </summary>
        NewSimulation,
        /// <summary>
        /// All basic type includes effect panels
        /// </summary>
        BasicEffectAnimation,
        /// <summary>
        /// Animation panel
        /// </summary>
        NewAnimation,
        /// <summary>
        /// PlayAnimaton panel
        /// </summary>
        PlayAnimation,
        /// <summary>
        /// Model panel
        /// </summary>
        Model,
    }
    /// <summary>
    /// Item Type
    /// </summary>
    public enum AnimationItemType
    {
        /// <summary>
        /// UnType
        /// </summary>
        NONE,
        /// <summary>
        /// SCENE 
        /// </summary>
        SCENE,
        /// <summary>
        /// FOLDER
        /// </summary>
        FOLDER,
        /// <summary>
        /// MODEL_GROUP
        /// </summary>
        MODEL,
        /// <summary>
        /// CARAME
        /// </summary>
        CAMERA,
        /// <summary>
        /// UserPlay
        /// </summary>
        PLAY,
    }
}
