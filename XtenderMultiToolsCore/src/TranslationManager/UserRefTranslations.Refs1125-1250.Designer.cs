namespace XtenderMultiTools.Core.TranslationManager {
    internal partial class UserRefTranslations {
        
        internal static string _1125_Desc {
            get {
                return ResourceManager.GetString("1125_Desc", resourceCulture);
            }
        }

        internal static string _1125_Unit {
            get {
                return ResourceManager.GetString("1125_Unit", resourceCulture);
            }
        }

        internal static string _1126_Desc {
            get {
                return ResourceManager.GetString("1126_Desc", resourceCulture);
            }
        }

        internal static string _1126_Unit {
            get {
                return ResourceManager.GetString("1126_Unit", resourceCulture);
            }
        }

        internal static string _1127_Desc {
            get {
                return ResourceManager.GetString("1127_Desc", resourceCulture);
            }
        }

        internal static string _1127_Unit {
            get {
                return ResourceManager.GetString("1127_Unit", resourceCulture);
            }
        }

        internal static string _1128_Desc {
            get {
                return ResourceManager.GetString("1128_Desc", resourceCulture);
            }
        }

        internal static string _1128_Unit {
            get {
                return ResourceManager.GetString("1128_Unit", resourceCulture);
            }
        }

        internal static string _1129_Desc {
            get {
                return ResourceManager.GetString("1129_Desc", resourceCulture);
            }
        }

        internal static string _1129_Unit {
            get {
                return ResourceManager.GetString("1129_Unit", resourceCulture);
            }
        }

        internal static string _1130_Desc {
            get {
                return ResourceManager.GetString("1130_Desc", resourceCulture);
            }
        }

        internal static string _1130_Unit {
            get {
                return ResourceManager.GetString("1130_Unit", resourceCulture);
            }
        }

        internal static string _1131_Desc {
            get {
                return ResourceManager.GetString("1131_Desc", resourceCulture);
            }
        }

        internal static string _1131_Unit {
            get {
                return ResourceManager.GetString("1131_Unit", resourceCulture);
            }
        }

        internal static string _1132_Desc {
            get {
                return ResourceManager.GetString("1132_Desc", resourceCulture);
            }
        }

        internal static string _1132_Unit {
            get {
                return ResourceManager.GetString("1132_Unit", resourceCulture);
            }
        }

        internal static string _1133_Desc {
            get {
                return ResourceManager.GetString("1133_Desc", resourceCulture);
            }
        }

        internal static string _1133_Unit {
            get {
                return ResourceManager.GetString("1133_Unit", resourceCulture);
            }
        }

        internal static string _1134_Desc {
            get {
                return ResourceManager.GetString("1134_Desc", resourceCulture);
            }
        }

        internal static string _1134_Unit {
            get {
                return ResourceManager.GetString("1134_Unit", resourceCulture);
            }
        }

        internal static string _1135_Desc {
            get {
                return ResourceManager.GetString("1135_Desc", resourceCulture);
            }
        }

        internal static string _1135_Unit {
            get {
                return ResourceManager.GetString("1135_Unit", resourceCulture);
            }
        }

        internal static string _1136_Desc {
            get {
                return ResourceManager.GetString("1136_Desc", resourceCulture);
            }
        }

        internal static string _1136_Unit {
            get {
                return ResourceManager.GetString("1136_Unit", resourceCulture);
            }
        }

        internal static string _1137_Desc {
            get {
                return ResourceManager.GetString("1137_Desc", resourceCulture);
            }
        }

        internal static string _1137_Unit {
            get {
                return ResourceManager.GetString("1137_Unit", resourceCulture);
            }
        }

        internal static string _1138_Desc {
            get {
                return ResourceManager.GetString("1138_Desc", resourceCulture);
            }
        }

        internal static string _1138_Unit {
            get {
                return ResourceManager.GetString("1138_Unit", resourceCulture);
            }
        }

        internal static string _1139_Desc {
            get {
                return ResourceManager.GetString("1139_Desc", resourceCulture);
            }
        }

        internal static string _1139_Unit {
            get {
                return ResourceManager.GetString("1139_Unit", resourceCulture);
            }
        }

        internal static string _1140_Desc {
            get {
                return ResourceManager.GetString("1140_Desc", resourceCulture);
            }
        }

        internal static string _1140_Unit {
            get {
                return ResourceManager.GetString("1140_Unit", resourceCulture);
            }
        }

        internal static string _1141_Desc {
            get {
                return ResourceManager.GetString("1141_Desc", resourceCulture);
            }
        }

        internal static string _1141_Unit {
            get {
                return ResourceManager.GetString("1141_Unit", resourceCulture);
            }
        }

        internal static string _1142_Desc {
            get {
                return ResourceManager.GetString("1142_Desc", resourceCulture);
            }
        }

        internal static string _1142_Unit {
            get {
                return ResourceManager.GetString("1142_Unit", resourceCulture);
            }
        }

        internal static string _1143_Desc {
            get {
                return ResourceManager.GetString("1143_Desc", resourceCulture);
            }
        }

        internal static string _1143_Unit {
            get {
                return ResourceManager.GetString("1143_Unit", resourceCulture);
            }
        }

        internal static string _1144_Desc {
            get {
                return ResourceManager.GetString("1144_Desc", resourceCulture);
            }
        }

        internal static string _1144_Unit {
            get {
                return ResourceManager.GetString("1144_Unit", resourceCulture);
            }
        }

        internal static string _1145_Desc {
            get {
                return ResourceManager.GetString("1145_Desc", resourceCulture);
            }
        }

        internal static string _1145_Unit {
            get {
                return ResourceManager.GetString("1145_Unit", resourceCulture);
            }
        }

        internal static string _1146_Desc {
            get {
                return ResourceManager.GetString("1146_Desc", resourceCulture);
            }
        }

        internal static string _1146_Unit {
            get {
                return ResourceManager.GetString("1146_Unit", resourceCulture);
            }
        }

        internal static string _1147_Desc {
            get {
                return ResourceManager.GetString("1147_Desc", resourceCulture);
            }
        }

        internal static string _1147_Unit {
            get {
                return ResourceManager.GetString("1147_Unit", resourceCulture);
            }
        }

        internal static string _1148_Desc {
            get {
                return ResourceManager.GetString("1148_Desc", resourceCulture);
            }
        }

        internal static string _1148_Unit {
            get {
                return ResourceManager.GetString("1148_Unit", resourceCulture);
            }
        }

        internal static string _1149_Desc {
            get {
                return ResourceManager.GetString("1149_Desc", resourceCulture);
            }
        }

        internal static string _1149_Unit {
            get {
                return ResourceManager.GetString("1149_Unit", resourceCulture);
            }
        }

        internal static string _1150_Desc {
            get {
                return ResourceManager.GetString("1150_Desc", resourceCulture);
            }
        }

        internal static string _1150_Unit {
            get {
                return ResourceManager.GetString("1150_Unit", resourceCulture);
            }
        }

        internal static string _1151_Desc {
            get {
                return ResourceManager.GetString("1151_Desc", resourceCulture);
            }
        }

        internal static string _1151_Unit {
            get {
                return ResourceManager.GetString("1151_Unit", resourceCulture);
            }
        }

        internal static string _1152_Desc {
            get {
                return ResourceManager.GetString("1152_Desc", resourceCulture);
            }
        }

        internal static string _1152_Unit {
            get {
                return ResourceManager.GetString("1152_Unit", resourceCulture);
            }
        }

        internal static string _1153_Desc {
            get {
                return ResourceManager.GetString("1153_Desc", resourceCulture);
            }
        }

        internal static string _1153_Unit {
            get {
                return ResourceManager.GetString("1153_Unit", resourceCulture);
            }
        }

        internal static string _1154_Desc {
            get {
                return ResourceManager.GetString("1154_Desc", resourceCulture);
            }
        }

        internal static string _1154_Unit {
            get {
                return ResourceManager.GetString("1154_Unit", resourceCulture);
            }
        }

        internal static string _1155_Desc {
            get {
                return ResourceManager.GetString("1155_Desc", resourceCulture);
            }
        }

        internal static string _1155_Unit {
            get {
                return ResourceManager.GetString("1155_Unit", resourceCulture);
            }
        }

        internal static string _1156_Desc {
            get {
                return ResourceManager.GetString("1156_Desc", resourceCulture);
            }
        }

        internal static string _1156_Unit {
            get {
                return ResourceManager.GetString("1156_Unit", resourceCulture);
            }
        }

        internal static string _1157_Desc {
            get {
                return ResourceManager.GetString("1157_Desc", resourceCulture);
            }
        }

        internal static string _1157_Unit {
            get {
                return ResourceManager.GetString("1157_Unit", resourceCulture);
            }
        }

        internal static string _1158_Desc {
            get {
                return ResourceManager.GetString("1158_Desc", resourceCulture);
            }
        }

        internal static string _1158_Unit {
            get {
                return ResourceManager.GetString("1158_Unit", resourceCulture);
            }
        }

        internal static string _1159_Desc {
            get {
                return ResourceManager.GetString("1159_Desc", resourceCulture);
            }
        }

        internal static string _1159_Unit {
            get {
                return ResourceManager.GetString("1159_Unit", resourceCulture);
            }
        }

        internal static string _1160_Desc {
            get {
                return ResourceManager.GetString("1160_Desc", resourceCulture);
            }
        }

        internal static string _1160_Unit {
            get {
                return ResourceManager.GetString("1160_Unit", resourceCulture);
            }
        }

        internal static string _1161_Desc {
            get {
                return ResourceManager.GetString("1161_Desc", resourceCulture);
            }
        }

        internal static string _1161_Unit {
            get {
                return ResourceManager.GetString("1161_Unit", resourceCulture);
            }
        }

        internal static string _1162_Desc {
            get {
                return ResourceManager.GetString("1162_Desc", resourceCulture);
            }
        }

        internal static string _1162_Unit {
            get {
                return ResourceManager.GetString("1162_Unit", resourceCulture);
            }
        }

        internal static string _1163_Desc {
            get {
                return ResourceManager.GetString("1163_Desc", resourceCulture);
            }
        }

        internal static string _1163_Unit {
            get {
                return ResourceManager.GetString("1163_Unit", resourceCulture);
            }
        }

        internal static string _1164_Desc {
            get {
                return ResourceManager.GetString("1164_Desc", resourceCulture);
            }
        }

        internal static string _1164_Unit {
            get {
                return ResourceManager.GetString("1164_Unit", resourceCulture);
            }
        }

        internal static string _1165_Desc {
            get {
                return ResourceManager.GetString("1165_Desc", resourceCulture);
            }
        }

        internal static string _1165_Unit {
            get {
                return ResourceManager.GetString("1165_Unit", resourceCulture);
            }
        }

        internal static string _1166_Desc {
            get {
                return ResourceManager.GetString("1166_Desc", resourceCulture);
            }
        }

        internal static string _1166_Unit {
            get {
                return ResourceManager.GetString("1166_Unit", resourceCulture);
            }
        }

        internal static string _1167_Desc {
            get {
                return ResourceManager.GetString("1167_Desc", resourceCulture);
            }
        }

        internal static string _1167_Unit {
            get {
                return ResourceManager.GetString("1167_Unit", resourceCulture);
            }
        }

        internal static string _1168_Desc {
            get {
                return ResourceManager.GetString("1168_Desc", resourceCulture);
            }
        }

        internal static string _1168_Unit {
            get {
                return ResourceManager.GetString("1168_Unit", resourceCulture);
            }
        }

        internal static string _1169_Desc {
            get {
                return ResourceManager.GetString("1169_Desc", resourceCulture);
            }
        }

        internal static string _1169_Unit {
            get {
                return ResourceManager.GetString("1169_Unit", resourceCulture);
            }
        }

        internal static string _1170_Desc {
            get {
                return ResourceManager.GetString("1170_Desc", resourceCulture);
            }
        }

        internal static string _1170_Unit {
            get {
                return ResourceManager.GetString("1170_Unit", resourceCulture);
            }
        }

        internal static string _1171_Desc {
            get {
                return ResourceManager.GetString("1171_Desc", resourceCulture);
            }
        }

        internal static string _1171_Unit {
            get {
                return ResourceManager.GetString("1171_Unit", resourceCulture);
            }
        }

        internal static string _1172_Desc {
            get {
                return ResourceManager.GetString("1172_Desc", resourceCulture);
            }
        }

        internal static string _1172_Unit {
            get {
                return ResourceManager.GetString("1172_Unit", resourceCulture);
            }
        }

        internal static string _1173_Desc {
            get {
                return ResourceManager.GetString("1173_Desc", resourceCulture);
            }
        }

        internal static string _1173_Unit {
            get {
                return ResourceManager.GetString("1173_Unit", resourceCulture);
            }
        }

        internal static string _1174_Desc {
            get {
                return ResourceManager.GetString("1174_Desc", resourceCulture);
            }
        }

        internal static string _1174_Unit {
            get {
                return ResourceManager.GetString("1174_Unit", resourceCulture);
            }
        }

        internal static string _1175_Desc {
            get {
                return ResourceManager.GetString("1175_Desc", resourceCulture);
            }
        }

        internal static string _1175_Unit {
            get {
                return ResourceManager.GetString("1175_Unit", resourceCulture);
            }
        }

        internal static string _1176_Desc {
            get {
                return ResourceManager.GetString("1176_Desc", resourceCulture);
            }
        }

        internal static string _1176_Unit {
            get {
                return ResourceManager.GetString("1176_Unit", resourceCulture);
            }
        }

        internal static string _1177_Desc {
            get {
                return ResourceManager.GetString("1177_Desc", resourceCulture);
            }
        }

        internal static string _1177_Unit {
            get {
                return ResourceManager.GetString("1177_Unit", resourceCulture);
            }
        }

        internal static string _1178_Desc {
            get {
                return ResourceManager.GetString("1178_Desc", resourceCulture);
            }
        }

        internal static string _1178_Unit {
            get {
                return ResourceManager.GetString("1178_Unit", resourceCulture);
            }
        }

        internal static string _1179_Desc {
            get {
                return ResourceManager.GetString("1179_Desc", resourceCulture);
            }
        }

        internal static string _1179_Unit {
            get {
                return ResourceManager.GetString("1179_Unit", resourceCulture);
            }
        }

        internal static string _1180_Desc {
            get {
                return ResourceManager.GetString("1180_Desc", resourceCulture);
            }
        }

        internal static string _1180_Unit {
            get {
                return ResourceManager.GetString("1180_Unit", resourceCulture);
            }
        }

        internal static string _1181_Desc {
            get {
                return ResourceManager.GetString("1181_Desc", resourceCulture);
            }
        }

        internal static string _1181_Unit {
            get {
                return ResourceManager.GetString("1181_Unit", resourceCulture);
            }
        }

        internal static string _1182_Desc {
            get {
                return ResourceManager.GetString("1182_Desc", resourceCulture);
            }
        }

        internal static string _1182_Unit {
            get {
                return ResourceManager.GetString("1182_Unit", resourceCulture);
            }
        }

        internal static string _1183_Desc {
            get {
                return ResourceManager.GetString("1183_Desc", resourceCulture);
            }
        }

        internal static string _1183_Unit {
            get {
                return ResourceManager.GetString("1183_Unit", resourceCulture);
            }
        }

        internal static string _1184_Desc {
            get {
                return ResourceManager.GetString("1184_Desc", resourceCulture);
            }
        }

        internal static string _1184_Unit {
            get {
                return ResourceManager.GetString("1184_Unit", resourceCulture);
            }
        }

        internal static string _1185_Desc {
            get {
                return ResourceManager.GetString("1185_Desc", resourceCulture);
            }
        }

        internal static string _1185_Unit {
            get {
                return ResourceManager.GetString("1185_Unit", resourceCulture);
            }
        }

        internal static string _1186_Desc {
            get {
                return ResourceManager.GetString("1186_Desc", resourceCulture);
            }
        }

        internal static string _1186_Unit {
            get {
                return ResourceManager.GetString("1186_Unit", resourceCulture);
            }
        }

        internal static string _1187_Desc {
            get {
                return ResourceManager.GetString("1187_Desc", resourceCulture);
            }
        }

        internal static string _1187_Unit {
            get {
                return ResourceManager.GetString("1187_Unit", resourceCulture);
            }
        }

        internal static string _1188_Desc {
            get {
                return ResourceManager.GetString("1188_Desc", resourceCulture);
            }
        }

        internal static string _1188_Unit {
            get {
                return ResourceManager.GetString("1188_Unit", resourceCulture);
            }
        }

        internal static string _1189_Desc {
            get {
                return ResourceManager.GetString("1189_Desc", resourceCulture);
            }
        }

        internal static string _1189_Unit {
            get {
                return ResourceManager.GetString("1189_Unit", resourceCulture);
            }
        }

        internal static string _1190_Desc {
            get {
                return ResourceManager.GetString("1190_Desc", resourceCulture);
            }
        }

        internal static string _1190_Unit {
            get {
                return ResourceManager.GetString("1190_Unit", resourceCulture);
            }
        }

        internal static string _1191_Desc {
            get {
                return ResourceManager.GetString("1191_Desc", resourceCulture);
            }
        }

        internal static string _1191_Unit {
            get {
                return ResourceManager.GetString("1191_Unit", resourceCulture);
            }
        }

        internal static string _1192_Desc {
            get {
                return ResourceManager.GetString("1192_Desc", resourceCulture);
            }
        }

        internal static string _1192_Unit {
            get {
                return ResourceManager.GetString("1192_Unit", resourceCulture);
            }
        }

        internal static string _1193_Desc {
            get {
                return ResourceManager.GetString("1193_Desc", resourceCulture);
            }
        }

        internal static string _1193_Unit {
            get {
                return ResourceManager.GetString("1193_Unit", resourceCulture);
            }
        }

        internal static string _1194_Desc {
            get {
                return ResourceManager.GetString("1194_Desc", resourceCulture);
            }
        }

        internal static string _1194_Unit {
            get {
                return ResourceManager.GetString("1194_Unit", resourceCulture);
            }
        }

        internal static string _1195_Desc {
            get {
                return ResourceManager.GetString("1195_Desc", resourceCulture);
            }
        }

        internal static string _1195_Unit {
            get {
                return ResourceManager.GetString("1195_Unit", resourceCulture);
            }
        }

        internal static string _1196_Desc {
            get {
                return ResourceManager.GetString("1196_Desc", resourceCulture);
            }
        }

        internal static string _1196_Unit {
            get {
                return ResourceManager.GetString("1196_Unit", resourceCulture);
            }
        }

        internal static string _1197_Desc {
            get {
                return ResourceManager.GetString("1197_Desc", resourceCulture);
            }
        }

        internal static string _1197_Unit {
            get {
                return ResourceManager.GetString("1197_Unit", resourceCulture);
            }
        }

        internal static string _1198_Desc {
            get {
                return ResourceManager.GetString("1198_Desc", resourceCulture);
            }
        }

        internal static string _1198_Unit {
            get {
                return ResourceManager.GetString("1198_Unit", resourceCulture);
            }
        }

        internal static string _1199_Desc {
            get {
                return ResourceManager.GetString("1199_Desc", resourceCulture);
            }
        }

        internal static string _1199_Unit {
            get {
                return ResourceManager.GetString("1199_Unit", resourceCulture);
            }
        }

        internal static string _1200_Desc {
            get {
                return ResourceManager.GetString("1200_Desc", resourceCulture);
            }
        }

        internal static string _1200_Unit {
            get {
                return ResourceManager.GetString("1200_Unit", resourceCulture);
            }
        }

        internal static string _1201_Desc {
            get {
                return ResourceManager.GetString("1201_Desc", resourceCulture);
            }
        }

        internal static string _1201_Unit {
            get {
                return ResourceManager.GetString("1201_Unit", resourceCulture);
            }
        }

        internal static string _1202_Desc {
            get {
                return ResourceManager.GetString("1202_Desc", resourceCulture);
            }
        }

        internal static string _1202_Unit {
            get {
                return ResourceManager.GetString("1202_Unit", resourceCulture);
            }
        }

        internal static string _1203_Desc {
            get {
                return ResourceManager.GetString("1203_Desc", resourceCulture);
            }
        }

        internal static string _1203_Unit {
            get {
                return ResourceManager.GetString("1203_Unit", resourceCulture);
            }
        }

        internal static string _1204_Desc {
            get {
                return ResourceManager.GetString("1204_Desc", resourceCulture);
            }
        }

        internal static string _1204_Unit {
            get {
                return ResourceManager.GetString("1204_Unit", resourceCulture);
            }
        }

        internal static string _1205_Desc {
            get {
                return ResourceManager.GetString("1205_Desc", resourceCulture);
            }
        }

        internal static string _1205_Unit {
            get {
                return ResourceManager.GetString("1205_Unit", resourceCulture);
            }
        }

        internal static string _1206_Desc {
            get {
                return ResourceManager.GetString("1206_Desc", resourceCulture);
            }
        }

        internal static string _1206_Unit {
            get {
                return ResourceManager.GetString("1206_Unit", resourceCulture);
            }
        }

        internal static string _1207_Desc {
            get {
                return ResourceManager.GetString("1207_Desc", resourceCulture);
            }
        }

        internal static string _1207_Unit {
            get {
                return ResourceManager.GetString("1207_Unit", resourceCulture);
            }
        }

        internal static string _1208_Desc {
            get {
                return ResourceManager.GetString("1208_Desc", resourceCulture);
            }
        }

        internal static string _1208_Unit {
            get {
                return ResourceManager.GetString("1208_Unit", resourceCulture);
            }
        }

        internal static string _1209_Desc {
            get {
                return ResourceManager.GetString("1209_Desc", resourceCulture);
            }
        }

        internal static string _1209_Unit {
            get {
                return ResourceManager.GetString("1209_Unit", resourceCulture);
            }
        }

        internal static string _1210_Desc {
            get {
                return ResourceManager.GetString("1210_Desc", resourceCulture);
            }
        }

        internal static string _1210_Unit {
            get {
                return ResourceManager.GetString("1210_Unit", resourceCulture);
            }
        }

        internal static string _1211_Desc {
            get {
                return ResourceManager.GetString("1211_Desc", resourceCulture);
            }
        }

        internal static string _1211_Unit {
            get {
                return ResourceManager.GetString("1211_Unit", resourceCulture);
            }
        }

        internal static string _1212_Desc {
            get {
                return ResourceManager.GetString("1212_Desc", resourceCulture);
            }
        }

        internal static string _1212_Unit {
            get {
                return ResourceManager.GetString("1212_Unit", resourceCulture);
            }
        }

        internal static string _1213_Desc {
            get {
                return ResourceManager.GetString("1213_Desc", resourceCulture);
            }
        }

        internal static string _1213_Unit {
            get {
                return ResourceManager.GetString("1213_Unit", resourceCulture);
            }
        }

        internal static string _1214_Desc {
            get {
                return ResourceManager.GetString("1214_Desc", resourceCulture);
            }
        }

        internal static string _1214_Unit {
            get {
                return ResourceManager.GetString("1214_Unit", resourceCulture);
            }
        }

        internal static string _1215_Desc {
            get {
                return ResourceManager.GetString("1215_Desc", resourceCulture);
            }
        }

        internal static string _1215_Unit {
            get {
                return ResourceManager.GetString("1215_Unit", resourceCulture);
            }
        }

        internal static string _1216_Desc {
            get {
                return ResourceManager.GetString("1216_Desc", resourceCulture);
            }
        }

        internal static string _1216_Unit {
            get {
                return ResourceManager.GetString("1216_Unit", resourceCulture);
            }
        }

        internal static string _1217_Desc {
            get {
                return ResourceManager.GetString("1217_Desc", resourceCulture);
            }
        }

        internal static string _1217_Unit {
            get {
                return ResourceManager.GetString("1217_Unit", resourceCulture);
            }
        }

        internal static string _1218_Desc {
            get {
                return ResourceManager.GetString("1218_Desc", resourceCulture);
            }
        }

        internal static string _1218_Unit {
            get {
                return ResourceManager.GetString("1218_Unit", resourceCulture);
            }
        }

        internal static string _1219_Desc {
            get {
                return ResourceManager.GetString("1219_Desc", resourceCulture);
            }
        }

        internal static string _1219_Unit {
            get {
                return ResourceManager.GetString("1219_Unit", resourceCulture);
            }
        }

        internal static string _1220_Desc {
            get {
                return ResourceManager.GetString("1220_Desc", resourceCulture);
            }
        }

        internal static string _1220_Unit {
            get {
                return ResourceManager.GetString("1220_Unit", resourceCulture);
            }
        }

        internal static string _1221_Desc {
            get {
                return ResourceManager.GetString("1221_Desc", resourceCulture);
            }
        }

        internal static string _1221_Unit {
            get {
                return ResourceManager.GetString("1221_Unit", resourceCulture);
            }
        }

        internal static string _1222_Desc {
            get {
                return ResourceManager.GetString("1222_Desc", resourceCulture);
            }
        }

        internal static string _1222_Unit {
            get {
                return ResourceManager.GetString("1222_Unit", resourceCulture);
            }
        }

        internal static string _1223_Desc {
            get {
                return ResourceManager.GetString("1223_Desc", resourceCulture);
            }
        }

        internal static string _1223_Unit {
            get {
                return ResourceManager.GetString("1223_Unit", resourceCulture);
            }
        }

        internal static string _1224_Desc {
            get {
                return ResourceManager.GetString("1224_Desc", resourceCulture);
            }
        }

        internal static string _1224_Unit {
            get {
                return ResourceManager.GetString("1224_Unit", resourceCulture);
            }
        }

        internal static string _1225_Desc {
            get {
                return ResourceManager.GetString("1225_Desc", resourceCulture);
            }
        }

        internal static string _1225_Unit {
            get {
                return ResourceManager.GetString("1225_Unit", resourceCulture);
            }
        }

        internal static string _1226_Desc {
            get {
                return ResourceManager.GetString("1226_Desc", resourceCulture);
            }
        }

        internal static string _1226_Unit {
            get {
                return ResourceManager.GetString("1226_Unit", resourceCulture);
            }
        }

        internal static string _1227_Desc {
            get {
                return ResourceManager.GetString("1227_Desc", resourceCulture);
            }
        }

        internal static string _1227_Unit {
            get {
                return ResourceManager.GetString("1227_Unit", resourceCulture);
            }
        }

        internal static string _1228_Desc {
            get {
                return ResourceManager.GetString("1228_Desc", resourceCulture);
            }
        }

        internal static string _1228_Unit {
            get {
                return ResourceManager.GetString("1228_Unit", resourceCulture);
            }
        }

        internal static string _1229_Desc {
            get {
                return ResourceManager.GetString("1229_Desc", resourceCulture);
            }
        }

        internal static string _1229_Unit {
            get {
                return ResourceManager.GetString("1229_Unit", resourceCulture);
            }
        }

        internal static string _1230_Desc {
            get {
                return ResourceManager.GetString("1230_Desc", resourceCulture);
            }
        }

        internal static string _1230_Unit {
            get {
                return ResourceManager.GetString("1230_Unit", resourceCulture);
            }
        }

        internal static string _1231_Desc {
            get {
                return ResourceManager.GetString("1231_Desc", resourceCulture);
            }
        }

        internal static string _1231_Unit {
            get {
                return ResourceManager.GetString("1231_Unit", resourceCulture);
            }
        }

        internal static string _1232_Desc {
            get {
                return ResourceManager.GetString("1232_Desc", resourceCulture);
            }
        }

        internal static string _1232_Unit {
            get {
                return ResourceManager.GetString("1232_Unit", resourceCulture);
            }
        }

        internal static string _1233_Desc {
            get {
                return ResourceManager.GetString("1233_Desc", resourceCulture);
            }
        }

        internal static string _1233_Unit {
            get {
                return ResourceManager.GetString("1233_Unit", resourceCulture);
            }
        }

        internal static string _1234_Desc {
            get {
                return ResourceManager.GetString("1234_Desc", resourceCulture);
            }
        }

        internal static string _1234_Unit {
            get {
                return ResourceManager.GetString("1234_Unit", resourceCulture);
            }
        }

        internal static string _1235_Desc {
            get {
                return ResourceManager.GetString("1235_Desc", resourceCulture);
            }
        }

        internal static string _1235_Unit {
            get {
                return ResourceManager.GetString("1235_Unit", resourceCulture);
            }
        }

        internal static string _1236_Desc {
            get {
                return ResourceManager.GetString("1236_Desc", resourceCulture);
            }
        }

        internal static string _1236_Unit {
            get {
                return ResourceManager.GetString("1236_Unit", resourceCulture);
            }
        }

        internal static string _1237_Desc {
            get {
                return ResourceManager.GetString("1237_Desc", resourceCulture);
            }
        }

        internal static string _1237_Unit {
            get {
                return ResourceManager.GetString("1237_Unit", resourceCulture);
            }
        }

        internal static string _1238_Desc {
            get {
                return ResourceManager.GetString("1238_Desc", resourceCulture);
            }
        }

        internal static string _1238_Unit {
            get {
                return ResourceManager.GetString("1238_Unit", resourceCulture);
            }
        }

        internal static string _1239_Desc {
            get {
                return ResourceManager.GetString("1239_Desc", resourceCulture);
            }
        }

        internal static string _1239_Unit {
            get {
                return ResourceManager.GetString("1239_Unit", resourceCulture);
            }
        }

        internal static string _1240_Desc {
            get {
                return ResourceManager.GetString("1240_Desc", resourceCulture);
            }
        }

        internal static string _1240_Unit {
            get {
                return ResourceManager.GetString("1240_Unit", resourceCulture);
            }
        }

        internal static string _1241_Desc {
            get {
                return ResourceManager.GetString("1241_Desc", resourceCulture);
            }
        }

        internal static string _1241_Unit {
            get {
                return ResourceManager.GetString("1241_Unit", resourceCulture);
            }
        }

        internal static string _1242_Desc {
            get {
                return ResourceManager.GetString("1242_Desc", resourceCulture);
            }
        }

        internal static string _1242_Unit {
            get {
                return ResourceManager.GetString("1242_Unit", resourceCulture);
            }
        }

        internal static string _1243_Desc {
            get {
                return ResourceManager.GetString("1243_Desc", resourceCulture);
            }
        }

        internal static string _1243_Unit {
            get {
                return ResourceManager.GetString("1243_Unit", resourceCulture);
            }
        }

        internal static string _1244_Desc {
            get {
                return ResourceManager.GetString("1244_Desc", resourceCulture);
            }
        }

        internal static string _1244_Unit {
            get {
                return ResourceManager.GetString("1244_Unit", resourceCulture);
            }
        }

        internal static string _1245_Desc {
            get {
                return ResourceManager.GetString("1245_Desc", resourceCulture);
            }
        }

        internal static string _1245_Unit {
            get {
                return ResourceManager.GetString("1245_Unit", resourceCulture);
            }
        }

        internal static string _1246_Desc {
            get {
                return ResourceManager.GetString("1246_Desc", resourceCulture);
            }
        }

        internal static string _1246_Unit {
            get {
                return ResourceManager.GetString("1246_Unit", resourceCulture);
            }
        }

        internal static string _1247_Desc {
            get {
                return ResourceManager.GetString("1247_Desc", resourceCulture);
            }
        }

        internal static string _1247_Unit {
            get {
                return ResourceManager.GetString("1247_Unit", resourceCulture);
            }
        }

        internal static string _1248_Desc {
            get {
                return ResourceManager.GetString("1248_Desc", resourceCulture);
            }
        }

        internal static string _1248_Unit {
            get {
                return ResourceManager.GetString("1248_Unit", resourceCulture);
            }
        }

        internal static string _1249_Desc {
            get {
                return ResourceManager.GetString("1249_Desc", resourceCulture);
            }
        }

        internal static string _1249_Unit {
            get {
                return ResourceManager.GetString("1249_Unit", resourceCulture);
            }
        }

        internal static string _1250_Desc {
            get {
                return ResourceManager.GetString("1250_Desc", resourceCulture);
            }
        }

        internal static string _1250_Unit {
            get {
                return ResourceManager.GetString("1250_Unit", resourceCulture);
            }
        }
    }
}
