// Stand-in for the phone's platform, written for this project: the phone's screen and touch as a text console.
using PhoneHost;

using var phone = Phone.Start(GalbeRel.MauiProgram.CreateMauiApp, args.Length > 0 ? args[0] : null);
Console.WriteLine("Commands: show | tap <text> | type <field> = <text> | enter <field> | pick <picker> = <item> | toggle <switch> | back | answer <text> | quit");
await phone.Settle(TimeSpan.FromMilliseconds(500));
Console.Write(phone.Render());
while (Console.ReadLine() is { } input && input.Trim() != "quit")
{
    if (Console.IsInputRedirected) Console.WriteLine("> " + input);
    var command = input.Trim().Split(' ', 2);
    var rest = command.Length > 1 ? command[1].Trim() : "";
    var pair = rest.Split('=', 2, StringSplitOptions.TrimEntries);
    try
    {
        switch (command[0])
        {
            case "show": break;
            case "tap": await phone.Tap(rest); break;
            // A type or pick command without '=' fails its when clause and falls through to the
            // default help line.
            case "type" when pair.Length == 2: await phone.Type(pair[0], pair[1]); break;
            case "enter": await phone.Enter(rest); break;
            case "pick" when pair.Length == 2: await phone.Pick(pair[0], pair[1]); break;
            case "toggle": await phone.Toggle(rest); break;
            case "back": await phone.Back(); break;
            case "answer": phone.Answer(rest); break;
            case "": continue;
            default: Console.WriteLine("? show | tap <text> | type <field> = <text> | enter <field> | pick <picker> = <item> | toggle <switch> | back | answer <text> | quit"); continue;
        }
        await phone.Settle(TimeSpan.FromMilliseconds(400));
    }
    catch (InvalidOperationException e)
    {
        Console.WriteLine("! " + e.Message);
    }
    Console.Write(phone.Render());
}
