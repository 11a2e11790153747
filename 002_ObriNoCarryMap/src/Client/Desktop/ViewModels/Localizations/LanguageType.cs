/*
 * Languages offered. The NameText attribute on each member carries its culture tag, such as ru-RU
 * for Russian.
 */
using JetBrains.Annotations;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations
{
	[NotObfuscated]
	internal enum LanguageType
    {
        [NameText("en-US")]
        English,
        [NameText("ru-RU")]
        Russian,
        [NameText("az-Latn-AZ")]
        Azerbaijan
    }
}
