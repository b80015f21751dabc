namespace Actions
{
    public struct EasingInQuad : IEasing
    {
        public float Ease(float percent)
        {
            // Fourth power of progress; 0.5 maps to 0.0625.
            return percent * percent * percent * percent;
        }
    }
}
