namespace HIDClass.Entity
{
    public enum ProvinceCode { }
    public enum CityCode { }
}
