// Stands in for the GLink SDK (the official community cafe): no cafe opens here; it records what it was asked to open,
// in order: "article <id>" or "notice".
using System.Collections.Generic;

public static class GLinkUnity
{
    public static readonly List<string> opened = new List<string>();

    public static void executeArticle(int articleId)
    {
        opened.Add("article " + articleId);
    }

    public static void executeNotice()
    {
        opened.Add("notice");
    }
}
