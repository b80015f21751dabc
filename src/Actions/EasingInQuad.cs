namespace Actions
{
    public struct EasingInQuad : IEasing
    {
        public float Ease(float percent)
        {
            // Square of progress; 0.5 maps to 0.25.
            return percent * percent;
        }
    }
}
