namespace Unity.Animations
{
    public partial struct AnimationStreamMask
    {
        /// <summary>
        /// Whether the mask refers to a rig; a default or disposed mask does not.
        /// </summary>
        public readonly bool IsCreated => m_Rig.IsCreated;
    }
}
