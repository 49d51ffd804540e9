/*
 * Serializable language type that adds no members to its base type.
 */
using System;
using CALVITOR.CP.Model;

namespace CALVITOR.Model
{
    [Serializable]
    public class Language : CALVITORLanguage
    {
    }

}
