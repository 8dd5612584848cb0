/*
 * Each RarityNN equals NN, starting at 1, so the default value 0 names no member.
 */
namespace Definition.Item
{
public enum Rarity
{
    Rarity01 = 1,
    Rarity02,
    Rarity03,
    Rarity04,
    Rarity05,
    Rarity06,
    Rarity07,
    Rarity08,
    Rarity09,
    Rarity10,
    Rarity11,
    Rarity12,
    Rarity13,
    Rarity14,
    Rarity15,
}
}
