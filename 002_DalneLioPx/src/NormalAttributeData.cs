/*
 * Holds the four basic stats (Atk, Def, Hp, Spd) as doubles. The operators combine them element by
 * element, and each call returns a new instance without modifying its operands. AttributeData uses
 * this type as its NormalData part.
 */
namespace DalneLio.Px
{
public class NormalAttributeData
{
	public double Atk;
	public double Def;
	public double Hp;
	public double Spd;

	public NormalAttributeData(double atk, double def, double hp, double spd)
	{
		Atk = atk;
		Def = def;
		Hp = hp;
		Spd = spd;
	}
	public NormalAttributeData(){}

    public static NormalAttributeData operator +(NormalAttributeData left, NormalAttributeData right)
    {
        NormalAttributeData data = new NormalAttributeData();
        data.Atk = left.Atk + right.Atk;
        data.Def = left.Def + right.Def;
        data.Hp = left.Hp + right.Hp;
        data.Spd = left.Spd + right.Spd;
        return data;
    }

    public static NormalAttributeData operator -(NormalAttributeData left, NormalAttributeData right)
    {
        NormalAttributeData data = new NormalAttributeData();
        data.Atk = left.Atk - right.Atk;
        data.Def = left.Def - right.Def;
        data.Hp = left.Hp - right.Hp;
        data.Spd = left.Spd - right.Spd;
        return data;
    }

	/// <summary>
	/// Scales every stat by an int, so ×2 turns Atk 7.5 into 15.
	/// </summary>
	public static NormalAttributeData operator *(NormalAttributeData left, int right)
	{
		NormalAttributeData data = new NormalAttributeData();
		data.Atk = left.Atk * right;
		data.Def = left.Def * right;
		data.Hp = left.Hp * right;
		data.Spd = left.Spd * right;
		return data;
	}

	/// <summary>
	/// Divides the doubles by the int, so Atk 7 / 2 gives 3.5. Dividing by 0 gives Infinity, or NaN
	/// for a zero stat, instead of throwing.
	/// </summary>
	public static NormalAttributeData operator /(NormalAttributeData left, int right)
	{
		NormalAttributeData data = new NormalAttributeData();
		data.Atk = left.Atk / right;
		data.Def = left.Def / right;
		data.Hp = left.Hp / right;
		data.Spd = left.Spd / right;
		return data;
	}

}
}
