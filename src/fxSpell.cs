/// <summary>
/// Base class for the castle spells: each subclass passes its spell index, used to look up damage
/// and duration, and overrides validatePos and cast, which here refuse every position and fail.
/// </summary>
public class fxSpell
{
    public int Index;

    public fxSpell( int index )
    {
        Index = index;
    }


    public virtual bool validatePos( UnityEngine.Vector2 pos, out UnityEngine.Vector2 vpos )
    {
        vpos = pos;
        return false;
    }


    public virtual bool cast( UnityEngine.Vector2 pos )
    {
        return false;
    }
}
