/*
 * Job designations; each member's integer follows its declaration order from zero, so reordering
 * changes it.
 */
namespace ObvaRen.TagValidators.Series.Two
{
    public enum Designation
    {
        MANAGING_DIRECTOR,
        DIRECTOR,
        VR,
        DIVISIONAL_HEAD,
        DEPARTMENTAL_HEAD,
        UNIT_LEADER,
        CONSULTANT_EXPERT,
        CONSULTANT_RECRUIT,
        HR_MANAGER
    }
}
