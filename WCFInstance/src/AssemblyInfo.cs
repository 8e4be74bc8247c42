using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Сведения об этой сборке предоставлены следующим набором атрибутов. Измените
// значения этих атрибутов, чтобы изменить сведения, связанные со сборкой.
[assembly: AssemblyTitle("WCFInstance")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("WCFInstance")]
[assembly: AssemblyCopyright("© ЗАО \"Пример Софт\". Все права защищены")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// В связи с тем, что установка ComVisible со значением FALSE делает тип недоступным
// для компонентов COM, если необходимо обратиться к типу в этой сборке через
// COM, задайте атрибуту ComVisible значение TRUE для этого типа.
[assembly: ComVisible(false)]

// Следующий GUID служит для идентификации библиотеки типов, если данный проект будет видимым для COM
[assembly: Guid("e963564c-c804-f211-8847-003048e8772b")]

// Сведения о версии сборки состоят из следующих четырех значений:
//
//      Основной номер версии
//      Дополнительный номер версии 
//      Номер построения
//      Редакция
//
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
