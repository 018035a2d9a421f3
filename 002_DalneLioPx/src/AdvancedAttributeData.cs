/*
 * Holds six damage-modifier stats as doubles: crit rate, crit damage, their two reductions, damage
 * add and damage reduce. Two instances combine field by field through + and -, and each call
 * returns a new instance.
 */
namespace DalneLio.Px
{
public class AdvancedAttributeData
{
	public double CriRate;

	public double CriHurt;

	public double CriHurtReduce;

	public double CriRateReduce;

	public double HurtAdd;

	public double HurtReduce;


    /// <summary>
    /// Neither operand is modified. A null operand throws NullReferenceException when its first
    /// field is read.
    /// </summary>
    public static AdvancedAttributeData operator +(AdvancedAttributeData left, AdvancedAttributeData right)
    {
        AdvancedAttributeData data = new AdvancedAttributeData();
        data.CriRate = left.CriRate + right.CriRate;
		data.CriRateReduce = left.CriRateReduce + right.CriRateReduce;
		data.CriHurt = left.CriHurt + right.CriHurt;
		data.CriHurtReduce = left.CriHurtReduce + right.CriHurtReduce;
		data.HurtAdd = left.HurtAdd + right.HurtAdd;
		data.HurtReduce = left.HurtReduce + right.HurtReduce;
		return data;
    }

    /// <summary>
    /// Subtracts field by field, for example to remove one contribution from a total. No result is
    /// clamped, so a field can go negative.
    /// </summary>
    public static AdvancedAttributeData operator -(AdvancedAttributeData left, AdvancedAttributeData right)
    {
        AdvancedAttributeData data = new AdvancedAttributeData();
        data.CriRate = left.CriRate - right.CriRate;
		data.CriRateReduce = left.CriRateReduce - right.CriRateReduce;
		data.CriHurt = left.CriHurt - right.CriHurt;
		data.CriHurtReduce = left.CriHurtReduce - right.CriHurtReduce;
		data.HurtAdd = left.HurtAdd - right.HurtAdd;
		data.HurtReduce = left.HurtReduce - right.HurtReduce;
		return data;
    }
}
}
