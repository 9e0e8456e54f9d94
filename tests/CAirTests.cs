/*
 * xUnit checks on the air item: its relative humidity from dry and wet bulb, which properties a
 * property grid lists and under which category, that a binary-formatter round trip keeps its
 * values, and that a value set through its property descriptor reaches DB.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using SSim;
using Xunit;

public class CAirTests
{
    [Fact]
    public void DryAndWetBulbGiveRelativeHumidity()
    {
        Assert.InRange(new CAir(27, 19).RH, 46.5, 47.5);
        // A wet bulb of 25 above a dry bulb of 20 is expected to be lowered to 20, giving
        // saturated air, so RH must be 100 to six decimal places.
        CAir air = new CAir(20, 25);
        Assert.Equal(20, air.WB);
        Assert.Equal(100, air.RH, 6);
    }

    [Fact]
    public void GridListsOnlyTheAirCondition()
    {
        PropertyDescriptor[] shown = TypeDescriptor.GetProperties(new CAir(), new Attribute[] { BrowsableAttribute.Yes }).Cast<PropertyDescriptor>().ToArray();
        // Display names are sorted before comparing, so declaration order doesn't matter.
        Assert.Equal(new[] { "Air flowrate", "Dry Bulb T.", "Relative humidity", "Wet Bulb T." }, shown.Select(p => p.DisplayName).OrderBy(n => n));
        Assert.All(shown, p => Assert.Equal("Air Condition", p.Category));
    }

    [Fact]
    public void SavedItemComesBack()
    {
        CAir air = new CAir(27, 19);
        air.Flowrate = 1.5;
        air.FlowRatio = 0.8;
        MemoryStream stream = new MemoryStream();
        new BinaryFormatter().Serialize(stream, air);
        stream.Position = 0;
        CAir back = (CAir)new BinaryFormatter().Deserialize(stream);
        Assert.Equal(new[] { air.DB, air.WB, air.RH, air.Flowrate, air.FlowRatio }, new[] { back.DB, back.WB, back.RH, back.Flowrate, back.FlowRatio });
    }

    [Fact]
    public void GridEditIsKept()
    {
        CAir air = new CAir(27, 19);
        // The descriptor is looked up by its property name pDB, not by its display name.
        TypeDescriptor.GetProperties(air)["pDB"].SetValue(air, 30.0);
        Assert.Equal(30, air.DB);
    }
}
