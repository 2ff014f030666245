/*
 * Runs the site as a separate process and checks its pages over HTTP. The Site fixture starts it
 * once per test class and waits until honor.aspx answers. Tests then insert rows straight into the
 * SQLite file the site reads and look for them in the returned HTML, each row marked with a fresh
 * token so older rows cannot match.
 */
using System.Diagnostics;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Xunit;

public class Site : IDisposable
{
    /// <summary>
    /// Four levels above the test binary: the folder holding start and src.
    /// </summary>
    public static readonly string Root = Path.GetFullPath(AppContext.BaseDirectory + "../../../..");
    public readonly HttpClient Http = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:8080/") };
    readonly Process start = Process.Start(Root + "/start");

    public Site()
    {
        // Polls once a second, up to 300 times; while the server is down .Result throws
        // AggregateException, which is ignored.
        for (int i = 0; i < 300; i++, Thread.Sleep(1000))
            try { if (Http.GetAsync("honor.aspx").Result.IsSuccessStatusCode) return; } catch (AggregateException) { }
        // Kills the started process before throwing, as a constructor that throws leaves no object
        // for anyone to dispose.
        Dispose();
        throw new TimeoutException();
    }

    public void Dispose() => start.Kill(true);
}

public class SiteTests(Site site) : IClassFixture<Site>
{
    readonly HttpClient http = site.Http;

    static string Token() => "t" + Guid.NewGuid().ToString("N");

    static long Insert(string table, string title, string content, string type = "")
    {
        using var connection = new SqliteConnection("Data Source=" + Site.Root + "/src/App_Data/site.db");
        connection.Open();
        // Rows of clear get only title and content, other tables also type; the final select
        // returns the new row's id.
        var command = new SqliteCommand("insert into " + table + " (title, content" + (table == "clear" ? ") values (@t, @c" : ", type) values (@t, @c, @y") + "); select last_insert_rowid()", connection);
        command.Parameters.AddWithValue("@t", title);
        command.Parameters.AddWithValue("@c", content);
        command.Parameters.AddWithValue("@y", type);
        return (long)command.ExecuteScalar();
    }

    async Task<string> Post(string url, params (string, string)[] fields)
    {
        string html = await http.GetStringAsync(url);
        // Copies the hidden __ fields, such as __VIEWSTATE, from a fresh GET so the postback is
        // accepted, then applies the given fields over them.
        var form = Regex.Matches(html, "name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\"").ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
        foreach (var (name, value) in fields)
            form[name] = value;
        return await (await http.PostAsync(url, new FormUrlEncodedContent(form))).Content.ReadAsStringAsync();
    }

    [Theory]
    [InlineData("webtopic", "particulars.aspx")]
    [InlineData("clear", "particulars2.aspx")]
    public async Task ArticlePageShowsItsRow(string table, string page)
    {
        string title = Token(), content = Token();
        string html = await http.GetStringAsync(page + "?id=" + Insert(table, title, content));
        Assert.Contains("<h1>" + title + "</h1><div>" + content + "</div>", html);
    }

    [Theory]
    [InlineData("honor.aspx", "荣誉")]
    [InlineData("mobile.aspx", "手机版")]
    public async Task PlainPageAnswers(string page, string heading) =>
        Assert.Contains("<h1>" + heading + "</h1>", await http.GetStringAsync(page));

    [Theory]
    [InlineData("webTopic.aspx", "webtopic", "particulars.aspx")]
    [InlineData("processingData.aspx", "clear", "particulars2.aspx")]
    public async Task SearchListsTheRowsThatHoldTheKeyword(string page, string table, string article)
    {
        string k = Token();
        // One row has the keyword in its title, one in its content; for webtopic a third holds it
        // inside type.
        var ids = new List<long> { Insert(table, "a" + k, "b"), Insert(table, "a", k + "b") };
        if (table == "webtopic")
            ids.Add(Insert(table, "a", "b", "c" + k + "d"));
        // A row without the keyword, whose link must be absent.
        long other = Insert(table, "a", "b");
        string html = await http.GetStringAsync(page + "?keyword=" + k);
        foreach (long id in ids)
            Assert.Contains(article + "?id=" + id + "\"", html);
        Assert.DoesNotContain("?id=" + other + "\"", html);
    }

    [Theory]
    [InlineData("webTopic.aspx")]
    [InlineData("processingData.aspx")]
    public async Task PagerLinkPostsBackThePage(string page)
    {
        string k = Token(), url = page + "?keyword=" + k;
        // Eleven matching rows make page one show ten links and page two one.
        for (int i = 0; i < 11; i++)
            Insert(page == "webTopic.aspx" ? "webtopic" : "clear", k, "");
        string html = await http.GetStringAsync(url);
        Assert.Equal(10, Regex.Matches(html, @"\?id=").Count);
        Assert.Contains("__doPostBack('AspNetPager1','2')", html);
        Assert.Single(Regex.Matches(await Post(url, ("__EVENTTARGET", "AspNetPager1"), ("__EVENTARGUMENT", "2")), @"\?id="));
    }

    [Theory]
    [InlineData("", "admin123", "alert('姓名不能为空')")]
    [InlineData("admin", "wrong", "alert('账号密码错误')")]
    [InlineData("admin", "admin123", "<h1>欢迎，admin</h1>")]
    public async Task SignIn(string name, string password, string expected) =>
        Assert.Contains(expected, await Post("manager.aspx", ("xm", name), ("password", password), ("tj", "登录")));
}
