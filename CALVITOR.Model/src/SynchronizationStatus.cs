/*
 * Serializable subtype that adds no members to CALVITORSynchronizationStatus.
 */
using CALVITOR.CP.Model;
using System;

namespace CALVITOR.Model
{
    [Serializable]
    public class SynchronizationStatus : CALVITORSynchronizationStatus
    {
    }
}
