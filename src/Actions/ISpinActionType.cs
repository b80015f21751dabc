/*
 * Supplies a SpinAction's total rotation angle, in radians, from the start rotation and the axis.
 */
using Unity.Mathematics;

namespace Actions
{
    public interface ISpinActionType
    {
        float GetAngle(quaternion start, float3 axis);
    }
}
