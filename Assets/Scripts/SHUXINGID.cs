//属性编号
public static class SHUXINGID
{
	//物品编号为0时表示格子上没有物品
	public const long 无物品 = 0;
}
