/*
 * Partner suggestion type that adds no members to its base type.
 */
using CALVITOR.CP.Model;

namespace CALVITOR.Model
{
    public class PartnerSuggestion : CALVITORPartnerSuggestion
    {
    }

}
