/*
 * Parses a configuration string into an int array. Plain digits give one number, "[a,b]" gives
 * every integer from a to b inclusive, and "{a,b,c}" gives the listed values in order. Implicit
 * conversions let a string be assigned directly and the result be used as int[]. Any other form
 * logs an error and yields a single 0. Parse failures inside a recognised form throw from
 * int.Parse.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;

namespace DalneLio.Px
{
/// <summary>
/// int 数组
/// </summary>
public class IntArrayString
{
    #region public static method

    /// <summary>
    /// 转换字符串，无符号表示单个整数字串,[]表示数组，{}输出为枚举列
    /// </summary>
    /// <param name="s"></param>
    /// <returns></returns>
    public static IntArrayString Parse(string s)
    {
        var retval = new IntArrayString();

        var regInclude = new Regex("^\\[.+\\]$");
		var regEnum = new Regex("^\\{.+\\}$");
		// Matches digits only, so a sign such as "-5" fails here and falls through to the
		// unknown-format branch.
		var regNum = new Regex("^[0-9]*$");

		if (regNum.IsMatch(s))
        {
	        retval.Data = NumHandler(s);
		}
		else if (regInclude.IsMatch(s))
        {
            // Strips the surrounding brackets before splitting on commas.
            retval.Data = IncludeHandler(s.Substring(1,s.Length - 2));
        }
        else if (regEnum.IsMatch(s))
        {
            retval.Data = EnumHandler(s.Substring(1,s.Length - 2));
        }
        else
        {
            // An unknown format yields {0} rather than throwing.
            retval.Data = new int[1];
            Debug.LogError("未定义的整型数组数据格式，转换失败.");
        }
        return retval;
    }

    public int Length
    {
        get { return Data.Length; }
    }

    public int this[int index]
    {
        get { return Data[index]; }
    }
    #endregion

    #region public convert operation

    public static implicit operator IntArrayString(string s)
    {
        return Parse(s);
    }

    public static implicit operator int[] (IntArrayString obj)
    {
        // Exposes Data itself, so changes to the returned array show in this object. A null obj
        // throws NullReferenceException.
        return obj.Data;
    }

    #endregion

    #region private static method

    //[Min,Max]
    private static int[] IncludeHandler(string orgin)
    {
        var res = StringDataHandlerWithSplitByComma(orgin);
        if (res.Length > 2)
        {
            Debug.LogError("Wrong Include Format");
        }
        // "[3,6]" gives {3,4,5,6}. More than two values only logs an error and uses the first two,
        // while a single value throws IndexOutOfRangeException. For [5,3] the length is -1, which
        // throws OverflowException.
        var ret = new int[res[1] - res[0] + 1];
        for (var i = res[0]; i <= res[1]; i++)
        {
            ret[i - res[0]] = i;
        }
        return ret;
    }

    //Single
    private static int[] NumHandler(string orgin)
    {
       	return new int[]{int.Parse(orgin)};
    }

    private static int[] EnumHandler(string orgin)
    {
      	return StringDataHandlerWithSplitByComma(orgin);
    }

    private static int[] StringDataHandlerWithSplitByComma(string stringData)
    {
       // Each piece goes through int.Parse, which accepts surrounding spaces. An empty piece, as
       // in "{1,,2}", throws FormatException.
       return Array.ConvertAll(stringData.Split(','), x => int.Parse(x));
    }
    #endregion

    #region public field
    public int[] Data;
    #endregion
}
}
