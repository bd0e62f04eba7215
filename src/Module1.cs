/*
 * Holds SERT, through which the program reaches its hidden strings. It returns the text it is
 * given unchanged: it decodes nothing.
 */
public static class Module1
{
    public static string SERT(string text, int number)
    {
        return text;
    }
}
