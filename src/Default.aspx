<%@ Page Language="C#" AutoEventWireup="true" Inherits="fecharesta.Clase1" %>
<html>
<body>
    <form runat="server">
        <asp:Label id="LbHoy" runat="server" />
        <asp:DropDownList id="ListaDia" runat="server" AutoPostBack="True" OnSelectedIndexChanged="ListaDia_SelectedIndexChanged">
            <asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem><asp:ListItem>3</asp:ListItem><asp:ListItem>4</asp:ListItem><asp:ListItem>5</asp:ListItem><asp:ListItem>6</asp:ListItem>
            <asp:ListItem>7</asp:ListItem><asp:ListItem>8</asp:ListItem><asp:ListItem>9</asp:ListItem><asp:ListItem>10</asp:ListItem><asp:ListItem>11</asp:ListItem><asp:ListItem>12</asp:ListItem>
            <asp:ListItem>13</asp:ListItem><asp:ListItem>14</asp:ListItem><asp:ListItem>15</asp:ListItem><asp:ListItem>16</asp:ListItem><asp:ListItem>17</asp:ListItem><asp:ListItem>18</asp:ListItem>
            <asp:ListItem>19</asp:ListItem><asp:ListItem>20</asp:ListItem><asp:ListItem>21</asp:ListItem><asp:ListItem>22</asp:ListItem><asp:ListItem>23</asp:ListItem><asp:ListItem>24</asp:ListItem>
            <asp:ListItem>25</asp:ListItem><asp:ListItem>26</asp:ListItem><asp:ListItem>27</asp:ListItem><asp:ListItem>28</asp:ListItem><asp:ListItem>29</asp:ListItem><asp:ListItem>30</asp:ListItem>
            <asp:ListItem>31</asp:ListItem>
        </asp:DropDownList>
        <asp:DropDownList id="ListaMes" runat="server" AutoPostBack="True" OnSelectedIndexChanged="ListaMes_SelectedIndexChanged">
            <asp:ListItem>Enero</asp:ListItem><asp:ListItem>Febrero</asp:ListItem><asp:ListItem>Marzo</asp:ListItem><asp:ListItem>Abril</asp:ListItem><asp:ListItem>Mayo</asp:ListItem><asp:ListItem>Junio</asp:ListItem>
            <asp:ListItem>Julio</asp:ListItem><asp:ListItem>Agosto</asp:ListItem><asp:ListItem>Septiembre</asp:ListItem><asp:ListItem>Octubre</asp:ListItem><asp:ListItem>Noviembre</asp:ListItem><asp:ListItem>Diciembre</asp:ListItem>
        </asp:DropDownList>
        <asp:DropDownList id="ListaYear" runat="server" AutoPostBack="True" OnSelectedIndexChanged="ListaYear_SelectedIndexChanged">
            <asp:ListItem>1950</asp:ListItem><asp:ListItem>1951</asp:ListItem><asp:ListItem>1952</asp:ListItem><asp:ListItem>1953</asp:ListItem><asp:ListItem>1954</asp:ListItem><asp:ListItem>1955</asp:ListItem>
            <asp:ListItem>1956</asp:ListItem><asp:ListItem>1957</asp:ListItem><asp:ListItem>1958</asp:ListItem><asp:ListItem>1959</asp:ListItem><asp:ListItem>1960</asp:ListItem><asp:ListItem>1961</asp:ListItem>
            <asp:ListItem>1962</asp:ListItem><asp:ListItem>1963</asp:ListItem><asp:ListItem>1964</asp:ListItem><asp:ListItem>1965</asp:ListItem><asp:ListItem>1966</asp:ListItem><asp:ListItem>1967</asp:ListItem>
            <asp:ListItem>1968</asp:ListItem><asp:ListItem>1969</asp:ListItem><asp:ListItem>1970</asp:ListItem><asp:ListItem>1971</asp:ListItem><asp:ListItem>1972</asp:ListItem><asp:ListItem>1973</asp:ListItem>
            <asp:ListItem>1974</asp:ListItem><asp:ListItem>1975</asp:ListItem><asp:ListItem>1976</asp:ListItem><asp:ListItem>1977</asp:ListItem><asp:ListItem>1978</asp:ListItem><asp:ListItem>1979</asp:ListItem>
            <asp:ListItem>1980</asp:ListItem><asp:ListItem>1981</asp:ListItem><asp:ListItem>1982</asp:ListItem><asp:ListItem>1983</asp:ListItem><asp:ListItem>1984</asp:ListItem><asp:ListItem>1985</asp:ListItem>
            <asp:ListItem>1986</asp:ListItem><asp:ListItem>1987</asp:ListItem><asp:ListItem>1988</asp:ListItem><asp:ListItem>1989</asp:ListItem><asp:ListItem>1990</asp:ListItem><asp:ListItem>1991</asp:ListItem>
            <asp:ListItem>1992</asp:ListItem><asp:ListItem>1993</asp:ListItem><asp:ListItem>1994</asp:ListItem><asp:ListItem>1995</asp:ListItem><asp:ListItem>1996</asp:ListItem><asp:ListItem>1997</asp:ListItem>
            <asp:ListItem>1998</asp:ListItem><asp:ListItem>1999</asp:ListItem><asp:ListItem>2000</asp:ListItem><asp:ListItem>2001</asp:ListItem><asp:ListItem>2002</asp:ListItem><asp:ListItem>2003</asp:ListItem>
            <asp:ListItem>2004</asp:ListItem><asp:ListItem>2005</asp:ListItem><asp:ListItem>2006</asp:ListItem><asp:ListItem>2007</asp:ListItem><asp:ListItem>2008</asp:ListItem><asp:ListItem>2009</asp:ListItem>
            <asp:ListItem>2010</asp:ListItem><asp:ListItem>2011</asp:ListItem><asp:ListItem>2012</asp:ListItem><asp:ListItem>2013</asp:ListItem><asp:ListItem>2014</asp:ListItem><asp:ListItem>2015</asp:ListItem>
            <asp:ListItem>2016</asp:ListItem><asp:ListItem>2017</asp:ListItem><asp:ListItem>2018</asp:ListItem><asp:ListItem>2019</asp:ListItem><asp:ListItem>2020</asp:ListItem><asp:ListItem>2021</asp:ListItem>
            <asp:ListItem>2022</asp:ListItem><asp:ListItem>2023</asp:ListItem><asp:ListItem>2024</asp:ListItem><asp:ListItem>2025</asp:ListItem><asp:ListItem>2026</asp:ListItem><asp:ListItem>2027</asp:ListItem>
            <asp:ListItem>2028</asp:ListItem><asp:ListItem>2029</asp:ListItem><asp:ListItem>2030</asp:ListItem><asp:ListItem>2031</asp:ListItem><asp:ListItem>2032</asp:ListItem><asp:ListItem>2033</asp:ListItem>
            <asp:ListItem>2034</asp:ListItem><asp:ListItem>2035</asp:ListItem><asp:ListItem>2036</asp:ListItem><asp:ListItem>2037</asp:ListItem><asp:ListItem>2038</asp:ListItem><asp:ListItem>2039</asp:ListItem>
            <asp:ListItem>2040</asp:ListItem><asp:ListItem>2041</asp:ListItem><asp:ListItem>2042</asp:ListItem><asp:ListItem>2043</asp:ListItem><asp:ListItem>2044</asp:ListItem><asp:ListItem>2045</asp:ListItem>
            <asp:ListItem>2046</asp:ListItem><asp:ListItem>2047</asp:ListItem><asp:ListItem>2048</asp:ListItem><asp:ListItem>2049</asp:ListItem><asp:ListItem>2050</asp:ListItem>
        </asp:DropDownList>
        <asp:Label id="LbDiff" runat="server" />
        <asp:Label id="LbAviso" runat="server" />
    </form>
</body>
</html>
