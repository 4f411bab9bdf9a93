/*
 * Declares one contract: implementers return a string from a parameterless TextRuler method.
 */
namespace WelnoTix.CustomInterface
{
    public interface INumericUpDownTextRuler
    {
        string TextRuler();
    }
}
