global using GalbeLor.RealTimeNotification.BaseModels.Response;
global using GalbeLor.RealTimeNotification.BaseModels.Request;
global using GalbeLor.RealTimeNotification.BaseModels.Enums;
