using System;

/// <summary>
/// A unit's states, as the bits of TUnit.state.
/// </summary>
[Flags]
public enum UnitState
{
    DEAD = 1,
}
