/*
 * Starts the FileSystem contracts module as an ABP application and resolves every registered
 * permission definition provider. Each provider writes into one shared context, and then each
 * group is printed with its permissions and children as an indented tree.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.FileSystem;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;

// The host's part: start the module, then define and print the permissions of every registered provider.
using var application = AbpApplicationFactory.Create<FileSystemApplicationContractsModule>();
application.Initialize();

var context = new PermissionDefinitionContext();
foreach (var provider in application.ServiceProvider.GetServices<IPermissionDefinitionProvider>())
{
    provider.Define(context);
}

// DisplayName.Name is the localization key, not translated text. Groups appear in the order the
// providers added them.
foreach (var group in context.Groups.Values)
{
    Console.WriteLine($"{group.Name} ({group.DisplayName.Name})");
    Print(group.Permissions, "  ");
}

// Recurses once per level and adds two spaces each time. A child of a top-level permission is
// therefore printed with four spaces of indent.
static void Print(List<PermissionDefinition> permissions, string indent)
{
    foreach (var permission in permissions)
    {
        Console.WriteLine($"{indent}{permission.Name} ({permission.DisplayName.Name}) {permission.MultiTenancySide} enabled={permission.IsEnabled}");
        Print(permission.Children, indent + "  ");
    }
}
