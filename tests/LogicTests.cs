/*
 * Checks the shop's logic types: XML round trips, cart totals and removal, Email parsing, order
 * status text, the client address taken from the current HTTP context, and culture selection in
 * PageBase.
 */
using System;
using System.Globalization;
using System.IO;
using System.Web;
using System.Web.Hosting;
using System.Linq;
using Pririlin.Logic;
using Xunit;

public class LogicTests
{
    [Fact]
    public void SiteObjectsRoundTripThroughXml()
    {
        Account account = new Account { FirstName = "Ada", AccountLevel = AccountLevel.VIP, Email = new Email("ada@example.org"), Sex = new Sex(false) };
        account.Language.Name = "English";
        account.Language.ID = 2;
        Account back = Account.FromXmlString(account.ToXmlString());
        Assert.Equal("Ada", back.FirstName);
        Assert.Equal(AccountLevel.VIP, back.AccountLevel);
        Assert.Equal("ada", back.Email.Name);
        Assert.Equal("example.org", back.Email.Host);
        Assert.False(back.Sex.Value);
        Assert.Equal("English", back.Language.Name);
        // CreatedDate is not set here, so this checks that the value the object starts with
        // survives the round trip.
        Assert.Equal(account.CreatedDate, back.CreatedDate);

        Product product = new Product { ProductName = "Maker", ProductPrice = 19.95m, IsFree = false };
        Product productBack = Product.FromXmlString(product.ToXmlString());
        Assert.Equal(19.95m, productBack.ProductPrice);
        Assert.Equal("Maker", productBack.ProductName);

        Topic topic = new Topic { TopicName = "Hello", ReplyCount = 3 };
        Assert.Equal(3, Topic.FromXmlString(topic.ToXmlString()).ReplyCount);

        LanguageCollection languages = new LanguageCollection();
        languages.Add(new Language { ID = 1, Name = "English" });
        languages.Add(new Language { ID = 2, Name = "Chinese" });
        // The names must come back in the order they were added.
        Assert.Equal(new[] { "English", "Chinese" }, LanguageCollection.FromXmlString(languages.ToXmlString()).Select(l => l.Name));
    }

    static ShoppingCart Cart()
    {
        ShoppingCart cart = new ShoppingCart();
        // Two items share the name A. 3 × 9.99 + 5 + 1 = 35.97, and the table keeps one row per
        // item, so B is row 1.
        cart.Add(new ShoppingCartItem { ProductName = "A", ProductPrice = 9.99m, Quantity = 3, ProductImageFileName = "a.png" });
        cart.Add(new ShoppingCartItem { ProductName = "B", ProductPrice = 5m, Quantity = 1 });
        cart.Add(new ShoppingCartItem { ProductName = "A", ProductPrice = 1m, Quantity = 1 });
        return cart;
    }

    [Fact]
    public void CartTotalsTablesAndRemoves()
    {
        ShoppingCart cart = Cart();
        Assert.Equal(35.97m, cart.TotalPrice);
        Assert.Equal(3, cart.Table.Rows.Count);
        Assert.Equal("B", cart.Table.Rows[1]["Name"]);

        ShoppingCart copy = ShoppingCart.Create(cart.ToXMLString());
        Assert.Equal(cart.TotalPrice, copy.TotalPrice);
        Assert.Equal(3, copy[0].Quantity);
        Assert.Equal("a.png", copy[0].ProductImageFileName);

        // Remove drops only the first A, leaving B first and 2 items in total. Removing B then
        // leaves the second A at 1.
        cart.Remove("A");
        Assert.Equal("B", cart[0].ProductName);
        Assert.Equal(2, cart.Count);
        cart.RemoveAt(0);
        Assert.Equal(1m, cart.TotalPrice);
        // An index past the end gives null through the indexer but throws in RemoveAt.
        Assert.Null(cart[5]);
        Assert.Throws<ArgumentOutOfRangeException>(() => cart.RemoveAt(5));
    }

    [Fact]
    public void ItemShowsItsTextAndSignStatusTheClientAddress()
    {
        Assert.Equal("Boxed", string.Format("{0}", new ProductType { Value = "Boxed" }));
        // SignStatus reads the address from HttpContext.Current, so a context over the Client
        // request is installed here. The finally block clears it so that later tests do not see
        // it.
        HttpContext.Current = new HttpContext(new Client());
        try
        {
            Assert.Equal("203.0.113.45", new SignStatus().IPAddress);
        }
        finally
        {
            HttpContext.Current = null;
        }
    }

    /// <summary>
    /// A minimal worker request that reports a fixed remote address.
    /// </summary>
    class Client : SimpleWorkerRequest
    {
        public Client() : base("/", Path.GetTempPath(), "a.aspx", "", TextWriter.Null) { }
        public override string GetRemoteAddress() => "203.0.113.45";
    }

    [Fact]
    public void OrderStatusTextComesFromTheSiteTexts()
    {
        Order order = new Order();
        // A new order shows the waiting-payment text and a completed one shows the verify-order
        // text, the same Strings keys checked in LocalizationTests.
        Assert.Equal("Waiting payment", order.OrderStatusName);
        order.OrderCompleted = true;
        Assert.Equal("Verify order", order.OrderStatusName);
    }

    [Fact]
    public void EmailSplitsAndAccountWithoutEmailHasNoIdentity()
    {
        Email email = new Email("user@host.net");
        Assert.Equal("user", email.Name);
        Assert.Equal("host.net", email.Host);
        Assert.Throws<ArgumentOutOfRangeException>(() => new Email("no-at-sign"));

        Account account = new Account { PhotoFileName = "photo.png" };
        // With no Email set, UserID is empty. A PhotoFileName means the default photo is not used.
        Assert.Equal(string.Empty, account.UserID);
        Assert.False(account.UseDefaultPhoto);
    }

    /// <summary>
    /// Subclassed only to reach the protected ProcessCulture.
    /// </summary>
    class CulturePage : PageBase
    {
        public CultureInfo Culture(string s) => ProcessCulture(s);
    }

    [Fact]
    public void ProcessCulturePicksTheSiteCulture()
    {
        CulturePage page = new CulturePage();
        // Upper-case ZH-CN still matches zh-CN, while zh-tw and en-gb both fall back to en-US.
        Assert.Equal("zh-CN", page.Culture("ZH-CN").Name);
        Assert.Equal("en-US", page.Culture("zh-tw").Name);
        Assert.Equal("en-US", page.Culture("en-gb").Name);
    }
}
