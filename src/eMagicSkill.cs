/// <summary>
/// Eight int-backed members, numbered from Fire as 0 to Blood as 7.
/// </summary>
public enum eMagicSkill : int
{
    Fire,
    Air,
    Water,
    Earth,
    Astral,
    Death,
    Nature,
    Blood
}
