// In the order Formation.ValidateDeployment checks. GameConfig.LocalizedLabels has one label for
// each of the five results under the E_ names; the army editor uses the Units/Categories names.
public enum ValidationResult
{
    Valid,
    TooFewPieces,
    TooManyCards,
    TooFewCards,
    TooManyCopies,
    TooManyCategories = TooFewPieces,
    TooManyUnits = TooManyCards,
    TooFewUnits = TooFewCards,
    E_Brick = Valid,
    E_Fence = TooFewPieces,
    E_Stone = TooManyCards,
    E_SawBlade_Horiz = TooFewCards,
    E_SawBlade_Vert = TooManyCopies,
}
