/*
 * Serializable two-value enum: PreImpact is 0 and the default, PostImpact is 1.
 */
using System;

namespace GALVOTIX.SyvaTro.Data.Stroke.Golf
{
    [Serializable]
    public enum ClubPositionType
    {
        PreImpact,
        PostImpact
    }
}
