using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Xunit;

public unsafe class TextTests
{
    static string Read(std.et* text) => Marshal.PtrToStringAnsi((nint)Module1.StringPointer(text), (int)Module1.StringSize(text));

    static uint Capacity(std.et* text) => *(uint*)((byte*)text + 20);

    [Fact]
    public void TextJob()
    {
        std.et text;
        fixed (byte* abc = "abc\0"u8, hello = "hello\0"u8, tail = ", and a longer tail\0"u8)
        {
            Module1.akf(&text, (sbyte*)abc);
            Assert.Equal("abc", Read(&text));
            Assert.True(Module1.StringPointer(&text) == (sbyte*)&text);
            Module1.akc(&text, (sbyte*)hello);
            Assert.Equal("hello", Read(&text));
            Module1.akd(&text, (sbyte*)tail);
            Assert.Equal("hello, and a longer tail", Read(&text));
            Assert.False(Module1.StringPointer(&text) == (sbyte*)&text);
            Assert.Equal(0, Module1.StringPointer(&text)[24]);
        }
        Module1.aor((std.ho*)&text, 24u);
        Assert.Throws<ArgumentOutOfRangeException>(() => { std.et t; Module1.aml(&t); Module1.aor((std.ho*)&t, 1u); });
        Module1.aml(&text);
        Assert.Equal(0u, Module1.StringSize(&text));
        Assert.Equal(15u, Capacity(&text));

        std.fd wide;
        Module1.amf(&wide);
        Assert.True(Module1.ami((std.hn*)&wide) == (char*)&wide);
        Assert.False(Module1.aob((std.hn*)&wide));
        Assert.True(Module1.aoq(null, 8u) != null);
        Assert.True(Module1.aoq(null, 0u) == null);
    }

    [Fact]
    public void TextGrowsByRuleAndTakesBytesFromItself()
    {
        std.et text;
        fixed (byte* digits = "0123456789\0"u8, one = "x\0"u8)
        {
            Module1.akf(&text, (sbyte*)digits);
            Module1.akd(&text, Module1.StringPointer(&text));
            Assert.Equal("01234567890123456789", Read(&text));
            Assert.Equal(31u, Capacity(&text));
            Module1.amm(&text, Module1.StringPointer(&text) + 5, 12u);
            Assert.Equal("01234567890123456789", Read(&text)[..20]);
            Assert.Equal("567890123456", Read(&text)[20..]);
            Assert.Equal(47u, Capacity(&text));
            Module1.akc(&text, (sbyte*)one);
            Assert.Equal("x", Read(&text));
            Assert.Equal(47u, Capacity(&text));
        }
    }

    [Fact]
    public void WritesATextToAStream()
    {
        var bytes = new MemoryStream();
        std.gn* stream = Module1.MakeStream(bytes);
        std.et text;
        fixed (byte* words = "tiles and more tiles\0"u8)
            Module1.akf(&text, (sbyte*)words);
        Assert.True(Module1.aqd(stream, &text) == stream);
        Assert.Equal("tiles and more tiles", Encoding.ASCII.GetString(bytes.ToArray()));
        Assert.True(Module1.bky((std.ios_base*)stream));

        Module1.ble((std.gp*)stream, 4, false);
        Module1.aqd(stream, &text);
        Assert.Equal(20, bytes.Length);
        Assert.False(Module1.bky((std.ios_base*)stream));
    }
}
