/*
 * Declares a football player as only a name, a Guid and an unsigned external ID, with no
 * IUserConditions base.
 */
using System;

namespace GALVOTIX.SyvaTro.Data.Conditions.Football
{
    public interface IPlayerConditions
    {
        string Name { get; set; }
        Guid Guid { get; set; }
        uint ExternalID { get; set; }
    }
}
