<%@ WebService Language="C#" CodeBehind="MyWebService.asmx.cs" Class="WebServiceIntro.MyWebService" %>
