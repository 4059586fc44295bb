/*
 * Years in which each value is the four-digit year the name spells, so casting to int yields the
 * year directly; values are consecutive and none is 0, so default(AbYear) matches no member.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbYear
    {
        YEight = 2008,
        YNine = 2009,
        YTen = 2010,
        YEleven = 2011,
        Ytwelve = 2012,
        YThirteen = 2013,
        YFourteen = 2014,
        YFifteen = 2015,
        YSixteen = 2016,
        YSeventeen = 2017,
        YEighteen = 2018,
        YNineteen = 2019,
        YTwenty = 2020,
        YTwentyOne = 2021,
        YTwentyTwo = 2022,
        YTwentyThree = 2023,
        YTwentyFour = 2024,
        YTwentyFive = 2025,
    }
}
