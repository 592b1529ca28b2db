/*
 * Drives each admin service through the fixture's client against the server it started, one test
 * per service: create, update, read back, list, existence checks and delete. The fixture and
 * server outlive single tests, but the server keeps a separate store per service route and no two
 * tests share a service, so each test's counts see only its own items.
 */
using Ralronia.Cms.Admin.Fields;
using Ralronia.Cms.Admin.Sections;
using Ralronia.Cms.Admin.Sites;
using Xunit;

namespace Ralronia.Cms.Admin;

public class CmsAdminClientTests(CmsAdminFixture fixture) : IClassFixture<CmsAdminFixture>
{
    [Fact]
    public async Task Fields_are_managed_listed_and_checked_by_name()
    {
        var fields = fixture.Get<IFieldAdminAppService>();
        var title = await fields.CreateAsync(new CreateFieldInput { Name = "Title" });
        var body = await fields.CreateAsync(new CreateFieldInput { Name = "Body" });
        await fields.UpdateAsync(title.Id, new UpdateFieldInput { Name = "Heading" });
        Assert.Equal("Heading", (await fields.GetAsync(title.Id)).Name);
        // Only "Heading" contains "head" when case is ignored, so the renamed Title is the single
        // match.
        Assert.Equal(title.Id, Assert.Single((await fields.GetListAsync(new GetFieldsInput { Filter = "head" })).Items).Id);
        // Two fields exist here; a page size of one returns just one of them.
        Assert.Single((await fields.GetListAsync(new GetFieldsInput { MaxResultCount = 1 })).Items);
        // The exists check compares whole names ignoring case, so "BODY" finds "Body".
        Assert.True(await fields.NameExistsAsync("BODY"));
        await fields.DeleteAsync(body.Id);
        // The deleted id now gets a 404, which the proxy's status check turns into
        // HttpRequestException.
        await Assert.ThrowsAsync<HttpRequestException>(() => fields.GetAsync(body.Id));
    }

    [Fact]
    public async Task Field_groups_are_managed_and_listed()
    {
        var groups = fixture.Get<IFieldGroupAdminAppService>();
        var common = await groups.CreateAsync(new CreateOrUpdateFieldGroupInput { Name = "Common" });
        var blog = await groups.CreateAsync(new CreateOrUpdateFieldGroupInput { Name = "Blog" });
        await groups.UpdateAsync(common.Id, new CreateOrUpdateFieldGroupInput { Name = "Shared" });
        await groups.DeleteAsync(blog.Id);
        // Of Common, renamed Shared, and Blog, deleted, one group remains.
        var shared = Assert.Single((await groups.GetListAsync(new GetFieldGroupsInput())).Items);
        Assert.Equal("Shared", (await groups.GetAsync(shared.Id)).Name);
    }

    [Fact]
    public async Task Sections_are_managed_and_checked_within_their_site()
    {
        var sections = fixture.Get<ISectionAdminAppService>();
        // The server stores any SiteId it is given, so these Guids need no real site.
        Guid site = Guid.NewGuid(), otherSite = Guid.NewGuid();
        var news = await sections.CreateAsync(new CreateSectionInput { SiteId = site, Name = "News", Route = "news" });
        var pages = await sections.CreateAsync(new CreateSectionInput { SiteId = otherSite, Name = "Pages", Route = "pages" });
        await sections.UpdateAsync(news.Id, new UpdateSectionInput { Name = "Blog", Route = "blog" });
        // The update input has no SiteId and the server merges only the properties sent, so the
        // site is unchanged.
        Assert.Equal(site, (await sections.GetAsync(news.Id)).SiteId);
        Assert.True(await sections.NameExistsAsync(new SectionNameExistsInput { SiteId = site, Name = "blog" }));
        // A single stored item must match every query value, site Guid included, and Blog lives
        // only under site.
        Assert.False(await sections.NameExistsAsync(new SectionNameExistsInput { SiteId = otherSite, Name = "Blog" }));
        Assert.True(await sections.RouteExistsAsync(new SectionRouteExistsInput { SiteId = site, Route = "blog" }));
        await sections.DeleteAsync(pages.Id);
        Assert.Equal(news.Id, Assert.Single((await sections.GetListAsync(new GetSectionsInput())).Items).Id);
    }

    [Fact]
    public async Task Entry_types_are_managed_and_checked_within_their_section()
    {
        var entryTypes = fixture.Get<IEntryTypeAdminAppService>();
        Guid section = Guid.NewGuid(), otherSection = Guid.NewGuid();
        var article = await entryTypes.CreateAsync(new CreateEntryTypeInput { SectionId = section, Name = "Article" });
        await entryTypes.UpdateAsync(article.Id, new UpdateEntryTypeInput { Name = "Post" });
        // As with sections, the update leaves SectionId untouched.
        Assert.Equal(section, (await entryTypes.GetAsync(article.Id)).SectionId);
        Assert.True(await entryTypes.NameExistsAsync(new EntryTypeNameExistsInput { SectionId = section, Name = "post" }));
        Assert.False(await entryTypes.NameExistsAsync(new EntryTypeNameExistsInput { SectionId = otherSection, Name = "Post" }));
        await entryTypes.DeleteAsync(article.Id);
        // Once deleted, no entry type matches, so the check fails.
        Assert.False(await entryTypes.NameExistsAsync(new EntryTypeNameExistsInput { SectionId = section, Name = "Post" }));
    }

    [Fact]
    public async Task Sites_are_managed_listed_and_checked_by_name_and_host()
    {
        var sites = fixture.Get<ISiteAdminAppService>();
        var main = await sites.CreateAsync(new CreateSiteInput { Name = "Main", Host = "main.test" });
        var shop = await sites.CreateAsync(new CreateSiteInput { Name = "Shop", Host = "shop.test" });
        await sites.UpdateAsync(main.Id, new UpdateSiteInput { Name = "Home", Host = "home.test" });
        Assert.Equal("home.test", (await sites.GetAsync(main.Id)).Host);
        Assert.True(await sites.NameExistsAsync("home"));
        // The parameter is called name, so the query key is name; the server maps it to host from
        // the host-exists route and compares whole values ignoring case.
        Assert.True(await sites.HostExistsAsync("SHOP.test"));
        // Shop is only part of shop.test, and the check needs the whole value, unlike the list
        // filter's substring match.
        Assert.False(await sites.HostExistsAsync("Shop"));
        await sites.DeleteAsync(shop.Id);
        // After deleting Shop, only the renamed Main is left.
        Assert.Equal(main.Id, Assert.Single((await sites.GetListAsync(new GetSitesInput())).Items).Id);
    }
}
